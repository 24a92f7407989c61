/*
 * The login screen.
 */
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    /// <summary>
    /// Adds nothing to IMvxViewModel; it gives the login screen a type.
    /// </summary>
    public interface ICommonLoginViewModel : IMvxViewModel
    {
    }
}
