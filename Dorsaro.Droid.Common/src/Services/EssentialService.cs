/*
 * Wraps Android intents and main-thread dispatch behind a platform-neutral service: it covers the
 * phone dialer, URL opening, map navigation and running code on the UI thread. Most calls go
 * through VApplicationServices.CurrentActivity and quietly do nothing when it is null. The CanOpen
 * checks use the application context instead, so they work without an activity. IsIntentAvailable
 * is public and static so other services can run the same check before they start an activity.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using CommonCore.Services.Interface;
using Microsoft.AppCenter.Crashes;
using PackageInfo = Android.Content.PM.PackageInfo;

namespace Dorsaro.Droid.Common.Services
{
    public class EssentialService : CommonCore.Services.Interface.IEssentialService
    {
        public void InvokeOnMainTread(Action action)
        {
            // When there is no current activity, the action is dropped and never runs.
            VApplicationServices.CurrentActivity?.RunOnUiThread(action);
        }

        public CommonCore.Common.Platform GetDevicePlatform()
        {
            return CommonCore.Common.Platform.Android;
        }

        public void OpenPhoneDialer(string phoneNo)
        {
            // ActionDial opens the dialer with the number filled in but places no call. The number
            // is appended to "tel:" unescaped, and any exception from StartActivity reaches the
            // caller.
            var dial = new Intent(Intent.ActionDial);
            dial.SetData(Android.Net.Uri.Parse("tel:" + phoneNo));
            VApplicationServices.CurrentActivity?.StartActivity(dial);
        }

        /// <summary>
        /// The method is marked async but awaits nothing, so it runs synchronously and returns a
        /// completed task. MatchDefaultOnly limits the query to activities that accept the default
        /// category. A null package manager or list makes the comparison false.
        /// </summary>
        public async Task<bool> CanOpenAsync(Uri uri)
        {
            var intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.ToString()));
            var mgr = Application.Context.PackageManager;
            var list = mgr?.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly);
            return list?.Count > 0;
        }

        public async Task<bool> CanOpenAsyncStringUri(string uri)
        {
            var launchIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            var mgr = Application.Context.PackageManager;
            var list = mgr?.QueryIntentActivities(launchIntent, PackageInfoFlags.MatchDefaultOnly);
            return list?.Count > 0;
        }

        /// <summary>
        /// True only means StartActivity did not throw. With no current activity the call is
        /// skipped and true is still returned.
        /// </summary>
        public async Task<bool> OpenAsync(Uri uri)
        {
            var launchIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri.ToString()));
            try
            {
                VApplicationServices.CurrentActivity?.StartActivity(launchIntent);
                return true;
            }
            catch 
            {
                return false;
            }
        }

        public async Task<bool> OpenAsyncStringUri(string uri)
        {
            var launchIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(uri));
            try
            {
                VApplicationServices.CurrentActivity?.StartActivity(launchIntent);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public void OpenMap(string latitude, string longitude, string doctorName = null)
        {
            // Parsing with the en-US culture makes "." the decimal separator whatever the device
            // locale. Parse failures happen before the try block and reach the caller.
            var cultInfo = CultureInfo.CreateSpecificCulture("en-US");
            NumberStyles styles = NumberStyles.Number;
            var lat = double.Parse(latitude, styles, cultInfo);
            var lon = double.Parse(longitude, styles, cultInfo);
            var format = new NumberFormatInfo();
            format.NumberDecimalSeparator = ".";
            // Formatting back with "." keeps the URI independent of locale; for example, "52.5200"
            // parses to 52.52 and is written back as "52.52".
            var lats = lat.ToString(format);
            var lons = lon.ToString(format);

            try
            {
                // With latitude "52.52" and longitude "13.405", this builds
                // "google.navigation:q=52.52,13.405", and the intent is pinned to the Maps
                // package.
                var geoUri = "google.navigation:q=" + lats + "," + lons;

                var uri = Android.Net.Uri.Parse(geoUri);
                var intent = new Intent(Intent.ActionView, uri);
                intent.SetPackage("com.google.android.apps.maps");
                
                if (IsIntentAvailable(intent))
                {
                    VApplicationServices.CurrentActivity?.StartActivity(intent);
                }
                else
                {
                    // Without Maps, this falls back to the Maps page in the Play Store app, then
                    // to the store's web page. If nothing can handle any of the three intents,
                    // nothing happens.
                    geoUri = "market://details?id=com.google.android.apps.maps";
                    uri = Android.Net.Uri.Parse(geoUri);
                    var intent2 = new Intent(Intent.ActionView, uri);
                    if (IsIntentAvailable(intent2))
                    {
                        VApplicationServices.CurrentActivity?.StartActivity(intent2);
                    }
                    else
                    {
                        geoUri = "http://play.google.com/store/apps/details?id=com.google.android.apps.maps";
                        uri = Android.Net.Uri.Parse(geoUri);
                        var intent3 = new Intent(Intent.ActionView, uri);
                        if (IsIntentAvailable(intent3))
                        {
                            VApplicationServices.CurrentActivity?.StartActivity(intent3);
                        }
                    }
                }
            }
            catch(Exception e)
            {
                // Errors raised while starting activities are reported to App Center together with
                // the raw coordinate strings, and are not rethrown.
                var properties = new System.Collections.Generic.Dictionary<string, string>();
                properties.Add("DoctorsAroundMeDetails_Screen", "go_to_directions_error");
                properties.Add("gps_coordinates", $"lat {latitude}, long {longitude}");
                Crashes.TrackError(e, properties);
            }
        }

        public static bool IsIntentAvailable(Intent intent)
        {
            // On API 33 and later, QueryIntentActivities takes ResolveInfoFlags, so the flag is
            // wrapped; earlier versions take the flag directly. Both branches return false when
            // there is no current activity or package manager.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
            {
                return VApplicationServices.CurrentActivity != null &&
                       VApplicationServices.CurrentActivity.PackageManager != null &&
                       VApplicationServices.CurrentActivity.PackageManager.QueryIntentActivities(intent,
                            PackageManager.ResolveInfoFlags.Of((long)PackageInfoFlags.MatchDefaultOnly)).Count > 0;
            }
            else
                return VApplicationServices.CurrentActivity?.PackageManager != null &&
                       VApplicationServices.CurrentActivity.PackageManager.QueryIntentActivities(intent, PackageInfoFlags.MatchDefaultOnly).Count > 0;
        }
    }
}
