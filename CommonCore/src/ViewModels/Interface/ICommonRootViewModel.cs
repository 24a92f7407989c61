/*
 * The view model of the app's root activity.
 */
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    public interface ICommonRootViewModel : IMvxViewModel
    {
    }
}
