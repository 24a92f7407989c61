/*
 * Launcher activity that shows the splash layout while MvvmCross starts, then hands any
 * notification link from the "url" intent extra to the navigation service. Setup is forced to
 * finish before the base activity logic in both OnCreate and OnNewIntent, so IoC lookups are safe
 * afterwards. App start restarts the inactivity timer for a signed-in user, resets the skip-home
 * flag and passes the link on before the normal first navigation.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Util;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using Android.App;
using Android.Content.PM;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Patients.Views
{
    [Activity(
        Icon = "@mipmap/appicon",
        Theme = "@style/Theme.Dorsaro",
        MainLauncher = true,
        ScreenOrientation = ScreenOrientation.Portrait,
        NoHistory = true
    )]
    public class SplashScreen : MvxSplashScreenActivity
    {
        /// <summary>
        /// Holds the "url" extra from the latest intent; null or empty means no notification link.
        /// </summary>
        string _notificationUrl;

        public SplashScreen()
            : base(Resource.Layout.dorsaro_splash_screen)
        {
        }

        protected override void OnCreate(Bundle bundle)
        {
            // Must run before base.OnCreate so IoC services exist when the base startup and
            // RunAppStartAsync resolve them.
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(this.ApplicationContext).EnsureInitialized();

            base.OnCreate(bundle);
            if (Intent != null)
            {
                _notificationUrl = Intent.GetStringExtra("url");
                // Reopening from recent apps without a link closes the splash at once instead of
                // starting the app again.
                if (Intent.Flags.HasFlag(ActivityFlags.LaunchedFromHistory))
                {
                    if (string.IsNullOrEmpty(_notificationUrl))
                    {
                        Finish();
                        return;
                    }
                }
            }
            Log.Debug("Dorsaro", "[SplashScreen] OnCreate");
            // Logs only whether a link is present, never the link itself.
            Log.Debug("Dorsaro", "[SplashScreen] notificationUrl is " + (string.IsNullOrEmpty(_notificationUrl) ? "" : "not") + " empty");
        }

        protected override void OnNewIntent(Intent intent)
        {
            _notificationUrl = intent.GetStringExtra("url");
            // Replacing Intent keeps later reads of it in line with the newest launch.
            Intent = intent;
            MvxAndroidSetupSingleton.EnsureSingletonAvailable(this.ApplicationContext).EnsureInitialized();
            base.OnNewIntent(intent);
            ICommonNavigationService navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            navigationService.HandleNotification(_notificationUrl);
            Log.Debug("Dorsaro", "[SplashScreen] OnNewIntent");
            Log.Debug("Dorsaro", "[SplashScreen] notificationUrl is " + (string.IsNullOrEmpty(_notificationUrl) ? "" : "not") + " empty");
        }

        protected override Task RunAppStartAsync(Bundle bundle)
        {
            Log.Debug("Dorsaro", "[SplashScreen] TriggerFirstNavigate");
            ResetTimer();
            ICommonNavigationService navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            // The flag is reset before HandleNotification so the notification handling starts from
            // a known state.
            navigationService.SkipGoHome(false); //A bit hacky way to skip going back to the homeview because of notifications
            navigationService.HandleNotification(_notificationUrl);

            return base.RunAppStartAsync(bundle);
        }

        private void ResetTimer()
        {
            ICommonAuthenticationService authenticationService = Mvx.IoCProvider.Resolve<ICommonAuthenticationService>();
            // The timer starts only when a user is already signed in.
            if (authenticationService.IsCurrentUserAuthenticated)
            {
                authenticationService.StartInactivityTimer();
            }
        }
    }
}
