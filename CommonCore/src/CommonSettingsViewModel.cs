/*
 * Settings screen view model that adds only the fixed screen name "Settings_Screen" to the
 * behaviour of its base class.
 */
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;

namespace CommonCore
{
    public class CommonSettingsViewModel : CommonBaseViewModel, ICommonScreenViewModel, ICommonSettingsViewModel
    {
        public CommonSettingsViewModel() : base() { }

        public override string ScreenName => "Settings_Screen";
    }
}
