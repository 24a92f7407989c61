/*
 * Contract of the account details screen, shown by its Android view and navigated to from home
 * and the side menu.
 */
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;

namespace PatientsCore.ViewModels.Interface
{
    public interface IMyAccountDetailsViewModel : IMvxViewModel, IOnNavigatedTo
    {
    }
}
