/*
 * The contact screen.
 */
using MvvmCross.ViewModels;

namespace CommonCore
{
    public interface ICommonContactViewModel : IMvxViewModel
    {
    }
}
