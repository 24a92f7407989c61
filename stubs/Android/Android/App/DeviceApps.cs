// Stand-in for the Android platform (Android.App): nothing here has Android.
// The other apps on the stand-in device and what they handle: the dialer (dial tel:), a browser
// (view http:, https:), Maps (view geo:, google.navigation:), the system's chooser (a chooser
// intent, without data) and Settings (an app's details screen, package:). They don't run here: an
// intent the app starts for one of them is kept, in order, and can be read back from Started. On
// the app's own details screen the person turns its notifications on. The notifications the app
// shows are kept, in order, in Notifications; a tap on one is its ContentIntent.Send().
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
    public static class DeviceApps
    {
        private const string AppDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        private static readonly (string Package, string Action, string[] Schemes)[] Apps =
        {
            ("com.android.dialer", Intent.ActionDial, new[] { "tel" }),
            ("com.android.browser", Intent.ActionView, new[] { "http", "https" }),
            ("com.google.android.apps.maps", Intent.ActionView, new[] { "geo", "google.navigation" }),
            ("android", Intent.ActionChooser, new string[] { null }),
            ("com.android.settings", AppDetailsSettings, new[] { "package" }),
        };

        /// <summary>The intents the running app started for other apps, in order.</summary>
        public static IReadOnlyList<Intent> Started
        {
            get
            {
                lock (AppProcess.Current.IntentsForOtherApps)
                    return AppProcess.Current.IntentsForOtherApps.ToList();
            }
        }

        /// <summary>The notifications the running app showed, in order.</summary>
        public static IReadOnlyList<Notification> Notifications
        {
            get
            {
                lock (AppProcess.Current.Notifications)
                    return AppProcess.Current.Notifications.ToList();
            }
        }

        /// <summary>The package of the app that handles the intent (within its Package, if set), or null.</summary>
        internal static string Resolve(Intent intent)
        {
            var data = intent.Data?.ToString();
            var scheme = data != null && data.Contains(':') ? data.Substring(0, data.IndexOf(':')) : null;
            return Apps.FirstOrDefault(a => a.Action == intent.Action && a.Schemes.Contains(scheme)
                && (intent.Package == null || intent.Package == a.Package)).Package;
        }

        internal static void Start(Intent intent)
        {
            lock (AppProcess.Current.IntentsForOtherApps)
                AppProcess.Current.IntentsForOtherApps.Add(intent);
            if (intent.Action == AppDetailsSettings && intent.Data?.ToString() == "package:" + AppProcess.Current.PackageName)
                AppProcess.Current.Grant("android.permission.POST_NOTIFICATIONS");
        }

        internal static void Show(Notification notification)
        {
            lock (AppProcess.Current.Notifications)
                AppProcess.Current.Notifications.Add(notification);
        }
    }
}
