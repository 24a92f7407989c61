/*
 * The settings screen.
 */
using MvvmCross.ViewModels;

namespace CommonCore.ViewModels.Interface
{
    /// <summary>
    /// Adds nothing to IMvxViewModel; it gives the settings screen a type.
    /// </summary>
    public interface ICommonSettingsViewModel : IMvxViewModel
    {
    }
}
