/*
 * Hosts the patient app in a single-top activity whose side drawer drives navigation. The drawer
 * is filled from user_menu, and each item gets localized text and an icon. Item taps become
 * commands on PatientsRootViewModel, and the drawer closes afterwards. On resume, App Center
 * analytics starts. On back navigation, a fixed set of authentication, map and order pages returns
 * to the home page, and any other page finishes the activity. Whenever a DoctorsAroundMeView is
 * processed or left this way, its view model instance is reset.
 */
using System;
using Mvx = MvvmCross.Mvx;
using System.Threading.Tasks;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Google.Android.Material.Navigation;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Bindings;
using Dorsaro.Droid.Common.Views;
using Dorsaro.Droid.Patients.Views.ConfirmPhoneNumber;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe;
using Dorsaro.Droid.Patients.Views.LoginMethods;
using Dorsaro.Droid.Patients.Views.OrderDetails;
using Dorsaro.Droid.Patients.Views.Registration;

namespace Dorsaro.Droid.Patients.Views
{
    /// <summary>
    /// SingleTop means a launch intent that arrives while this activity is already on top reuses
    /// that instance instead of stacking a second one.
    /// </summary>
    [Android.App.Activity(LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    [MvxActivityPresentation]
    public class PatientRootView : RootActivity<PatientsRootViewModel, SplashScreen>
    {
        public override Action<Fragment> CurrentFragmentProcessing => currentFragment =>
        {
            // HACK: Because each time I temporarily deactivate an Auth the Map is set to another position.
            // To avoid this I reset Map-Position manually.
            // It's located here because this Method is always executed before the next Page is displayed
            if (currentFragment is DoctorsAroundMeView)
            {
                // The type test above already guarantees this cast succeeds, so the
                // null-conditional chain only guards a missing view model.
                var fragment = currentFragment as DoctorsAroundMeView;
                fragment?.ViewModel?.ResetInstance();
            }
        };

        /// <summary>
        /// Applies localized texts to the drawer and does nothing until NavigationView exists. Most
        /// strings come from the patient localization provider, but the contact/FAQ and privacy
        /// texts come from the common one.
        /// </summary>
        protected override void TranslateNavigationMenu()
        {
            if (NavigationView != null)
            {
                // Header may be null or may lack the title view, and either case just leaves the
                // header title untranslated.
                var title = Header?.FindViewById<TextView>(Resource.Id.nav_header_title);

                if (title != null)
                {
                    title.Text = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "MyDorsaroAppTitle", "Title");
                }

                var doctorsAroundMeText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "Title");
                // SetMenuItem belongs to the base activity and takes a menu id, its text and its
                // drawable.
                SetMenuItem(Resource.Id.nav_menu_doctors_around_me, doctorsAroundMeText, Resource.Drawable.ic_doctor_blue);

                var settingText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SidebarViewModel", "Settings");
                SetMenuItem(Resource.Id.nav_menu_setting, settingText, Resource.Drawable.ic_settings);

                var aboutText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "SidebarViewModel", "AboutDorsaro");
                SetMenuItem(Resource.Id.nav_menu_about_dorsaro, aboutText, Resource.Drawable.ic_dorsaro_blue);

                var contactFaqText = CommonCore.CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", "ContactFaq");
                SetMenuItem(Resource.Id.nav_menu_contact_faq, contactFaqText, Resource.Drawable.ic_faq);

                // Set Underline and adjust textColor for Privacypolicy 
                var privacyPolicyText = CommonCore.CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", "PrivacyPolicy");
                // The privacy entry shows its text in a TextView inside the item's action view
                // rather than in the item title, so it is looked up there. Any missing link in
                // this chain leaves the entry untouched.
                var menuPrivacyItem = NavigationView?.Menu?.FindItem(Resource.Id.nav_menu_privacy)?.ActionView?.FindViewById<TextView>(Resource.Id.nav_menu_privacy_bottom);
                // The text is parsed as HTML and stored as spannable, so markup in the localized
                // string, such as an underline, is kept.
                menuPrivacyItem?.SetText(HtmlBinding.FromHtml(privacyPolicyText), TextView.BufferType.Spannable);
            }
        }

        /// <summary>
        /// Maps a tapped drawer item to the matching root view model command. A null event or menu
        /// item gives a null switch value, which falls to default, and the drawer closes in every
        /// case.
        /// </summary>
        protected override void NavigationViewOnNavigationItemSelected(object sender, NavigationView.NavigationItemSelectedEventArgs e)

        {
            switch (e?.MenuItem?.ItemId)
            {
                case Resource.Id.nav_menu_doctors_around_me:
                    {
                        ViewModel?.GoToFindMyDoctor?.Execute();
                        break;
                    }

                case Resource.Id.nav_menu_setting:
                    {
                        ViewModel?.GoToSettingCommand?.Execute();
                        break;
                    }

                case Resource.Id.nav_menu_about_dorsaro:
                    {
                        ViewModel?.GoToAboutDorsaro?.Execute();
                        break;
                    }

                case Resource.Id.nav_menu_contact_faq:
                    {
                        ViewModel?.GoToContactFaq?.Execute();
                        break;
                    }

                case Resource.Id.nav_menu_privacy:
                    {
                        ViewModel?.GoToPrivacy?.Execute();
                        break;
                    }

                default:
                    {
                        break;
                    }
            }

            CloseDrawer();
        }

        /// <summary>
        /// Inflates user_menu into the options menu; returning true makes the menu shown.
        /// </summary>
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.user_menu, menu);

            return true;
        }

        /// <summary>
        /// Clearing first stops repeated calls from appending a second copy of user_menu's items.
        /// </summary>
        protected override void CreateNavigationMenu(NavigationView navigationView)
        {
            navigationView?.Menu?.Clear();

            navigationView?.InflateMenu(Resource.Menu.user_menu);

            if (navigationView != null)
            {
                // Both divider insets are pushed to int.MaxValue, far beyond any drawer width, so
                // no visible span of divider line remains.
                navigationView.DividerInsetStart = int.MaxValue;
                navigationView.DividerInsetEnd = int.MaxValue;
            }
        }

        /// <summary>
        /// Runs on every resume, not only on the first start, so the App Center start and the
        /// AppStarted event with the app version repeat each time the activity returns to the
        /// foreground.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();

            try
            {
                Microsoft.AppCenter.Android.AppCenter.Start(Application, "APPCENTER_APP_SECRET");

                var appVersion = Common.Helpers.ApplicationInformation.ApplicationInfo();
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("AppStarted", new System.Collections.Generic.Dictionary<string, string> { { "AppVersion", appVersion } });
            }
            catch (Exception ex)
            {
                // Any analytics failure is only logged at debug level, so resuming carries on
                // regardless.
                Log.Debug("HockeyApp error", ex.Message);
            }
        }

        /// <summary>
        /// Starts the push token update on a thread-pool task and returns at once, so callers
        /// neither wait for it nor see its exceptions.
        /// </summary>
        public override void UpdateNotificationTokenForAuthUsers()
        {
            async Task TaskMethod()
            {
                await Mvx.IoCProvider.Resolve<IPushNotificationService>().UpdateTokenForAuthUsers();
            }

            Task.Run(TaskMethod);
        }

        /// <summary>
        /// Chooses the back fallback for the page named by fragmentTag: the listed pages go home,
        /// and anything else ends the activity.
        /// </summary>
        public override void NavigationFallback(string fragmentTag)
        {
            // Tags are compared with the Java class names that MvvmCross derives for each fragment
            // type.
            var loginMethodView = MvvmCross.Platforms.Android.Views.MvxFragmentExtensions.FragmentJavaName(typeof(LoginMethodView));
            var confirmPhoneNumberView = MvvmCross.Platforms.Android.Views.MvxFragmentExtensions.FragmentJavaName(typeof(ConfirmPhoneNumberView));
            var registrationView = MvvmCross.Platforms.Android.Views.MvxFragmentExtensions.FragmentJavaName(typeof(RegistrationView));
            var doctorsAroundMeView = MvvmCross.Platforms.Android.Views.MvxFragmentExtensions.FragmentJavaName(typeof(DoctorsAroundMeView));
            var orderDetailsView = MvvmCross.Platforms.Android.Views.MvxFragmentExtensions.FragmentJavaName(typeof(OrderDetailsView));

            if (fragmentTag == loginMethodView || fragmentTag == confirmPhoneNumberView || fragmentTag == registrationView || fragmentTag == doctorsAroundMeView || fragmentTag == orderDetailsView)
            {
                // HACK: If we return from Nested Authentication Views to MainView
                // here wo reset auto positioned map
                var fragment = SupportFragmentManager.FindFragmentByTag(fragmentTag);
                // Only the map page needs the reset; the other four listed pages go straight to
                // the home navigation.
                if (fragment is DoctorsAroundMeView)
                {
                    var fragmentDoctorsAroundMe = fragment as DoctorsAroundMeView;
                    fragmentDoctorsAroundMe?.ViewModel?.ResetInstance();
                }

                var commonNavigationService = Mvx.IoCProvider.Resolve<CommonCore.Services.Interface.ICommonNavigationService>();
                // SkipGoHome(false) comes first, so that setting is in place when GoHome runs.
                commonNavigationService.SkipGoHome(false);
                commonNavigationService.GoHome();
            }
            else
            {
                // Any other tag ends this activity instead of navigating within it.
                Finish();
            }
        }
    }
}
