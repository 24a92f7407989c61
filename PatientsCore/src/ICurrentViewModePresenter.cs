/*
 * Contract for the platform part that shows the screens: the view model on screen now.
 */
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public interface ICurrentViewModePresenter
    {
        IMvxViewModel CurrentViewModel { get; }
    }
}
