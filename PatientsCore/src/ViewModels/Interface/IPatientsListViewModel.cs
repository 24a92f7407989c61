/*
 * Contract of the list of patients whose results the user may see, as its Android view uses it:
 * pull to refresh.
 */
using System.Windows.Input;
using CommonCore.ViewModels.Interface;
using MvvmCross.ViewModels;

namespace PatientsCore.ViewModels.Interface
{
    public interface IPatientsListViewModel : IMvxViewModel, IOnNavigatedTo
    {
        bool IsRefreshing { get; }

        ICommand RefreshCommand { get; }
    }
}
