/*
 * Contract of the screen granting a doctor access with an SMS short code, as its Android view
 * and the screens navigating to it see it: the field checks the view runs and the command that
 * clears the permission error.
 */
using System.Windows.Input;
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public interface IAccessPermissionViewModel : IMvxViewModel, IOnNavigatedTo
    {
        ICommand CheckAhvCommand { get; }

        ICommand CheckBirthDateCommand { get; }

        ICommand CheckSmsPasscodeCommand { get; }

        ICommand InternalValidateBirthDateCommand { get; }

        ICommand CleanCommand { get; }
    }
}
