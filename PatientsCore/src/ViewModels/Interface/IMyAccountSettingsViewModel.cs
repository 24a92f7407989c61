/*
 * Contract of the account settings screen (deleting the account), shown by its Android view.
 */
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;

namespace PatientsCore.ViewModels.Interface
{
    public interface IMyAccountSettingsViewModel : IMvxViewModel, IOnNavigatedTo
    {
    }
}
