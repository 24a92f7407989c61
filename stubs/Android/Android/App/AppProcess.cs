// Stand-in for the Android platform (Android.App): nothing here has Android.
// The running app's process: what the system keeps for it (package, files, preferences, system
// services, granted permissions), its activities, the intents it handed to other apps and the
// notifications it showed.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.Locations;
using Android.Net;
using Android.OS;
using Android.Views.InputMethods;

namespace Android.App
{
    internal sealed class AppProcess
    {
        private static AppProcess _current;

        private readonly Dictionary<string, SharedPreferences> _preferences = new Dictionary<string, SharedPreferences>();
        private readonly Dictionary<string, Java.Lang.Object> _services = new Dictionary<string, Java.Lang.Object>();
        private readonly HashSet<string> _deniedPermissions = new HashSet<string>();
        private readonly HashSet<string> _grantedPermissions = new HashSet<string>();
        private readonly Lazy<Resources> _resources;
        private readonly Lazy<Java.IO.File> _filesDir;

        private AppProcess(Application application)
        {
            Application = application;
            // The package name is the application assembly's name in lower case, whereas Android
            // takes it from the app's manifest.
            PackageName = application.GetType().Assembly.GetName().Name.ToLowerInvariant();
            _resources = new Lazy<Resources>(() => new Resources(application.GetType().Assembly));
            _filesDir = new Lazy<Java.IO.File>(() =>
            {
                // Each process gets a new directory under the temp path, so a later run does not
                // find files written there; Android's files directory persists across launches.
                var path = Path.Combine(Path.GetTempPath(), "android-stand-in", PackageName, Guid.NewGuid().ToString("N"), "files");
                Directory.CreateDirectory(path);
                return new Java.IO.File(path);
            });
        }

        public static AppProcess Current => _current ?? throw new InvalidOperationException("No app is running: the host creates the app's Application first.");

        public Application Application { get; }

        public string PackageName { get; }

        public PackageManager PackageManager { get; } = new PackageManager();

        public Resources Resources => _resources.Value;

        public Java.IO.File FilesDir => _filesDir.Value;

        public ActivityStack Activities { get; } = new ActivityStack();

        /// <summary>The intents this app started for the device's other apps (DeviceApps), in order.</summary>
        public List<Intent> IntentsForOtherApps { get; } = new List<Intent>();

        /// <summary>The notifications this app showed (DeviceApps), in order.</summary>
        public List<Notification> Notifications { get; } = new List<Notification>();

        public static void Begin(Application application)
        {
            _current = new AppProcess(application);
        }

        public ISharedPreferences GetSharedPreferences(string name)
        {
            lock (_preferences)
            {
                if (!_preferences.TryGetValue(name, out var preferences))
                    _preferences[name] = preferences = new SharedPreferences();
                return preferences;
            }
        }

        public Java.Lang.Object GetSystemService(string name)
        {
            lock (_services)
            {
                if (!_services.TryGetValue(name, out var service))
                {
                    // Only four service names give an object here, and any other name, such as the
                    // notification service, gives null; Android returns its manager for those.
                    service = name switch
                    {
                        Context.InputMethodService => new InputMethodManager(),
                        Context.ConnectivityService => new ConnectivityManager(),
                        Context.LocationService => new LocationManager(),
                        Context.PrintService => new Android.Print.PrintManager(FilesDir),
                        _ => null,
                    };
                    _services[name] = service;
                }

                return service;
            }
        }

        // A person answers the system's dialog for the location permissions and grants them (the
        // activity is paused while the dialog is up). No one is there for any other runtime
        // permission: it is denied. The notifications are turned on in the Settings app (DeviceApps).
        public Permission CheckPermission(string permission)
        {
            // A permission counts as granted only after Grant or a location request, so
            // install-time permissions such as Internet read as denied. Android grants those at
            // install.
            lock (_grantedPermissions)
                return _grantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
        }

        public void Grant(string permission)
        {
            lock (_grantedPermissions)
                _grantedPermissions.Add(permission);
        }

        public void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            var asked = false;
            var results = new Permission[permissions.Length];
            for (var i = 0; i < permissions.Length; i++)
            {
                results[i] = CheckPermission(permissions[i]);
                if (results[i] == Permission.Denied && (permissions[i] == Manifest.Permission.AccessFineLocation || permissions[i] == Manifest.Permission.AccessCoarseLocation))
                {
                    lock (_grantedPermissions)
                        _grantedPermissions.Add(permissions[i]);
                    results[i] = Permission.Granted;
                    asked = true;
                }
                else if (results[i] == Permission.Denied)
                {
                    lock (_deniedPermissions)
                        _deniedPermissions.Add(permissions[i]);
                }
            }

            Looper.MainLooper.Post(() =>
            {
                var dialog = asked && activity.State == ActivityState.Resumed;
                if (dialog)
                    activity.PerformPause();
                activity.OnRequestPermissionsResult(requestCode, permissions, results);
                if (dialog)
                    activity.PerformResume();
            });
        }

        public bool WasDenied(string permission)
        {
            lock (_deniedPermissions)
                return _deniedPermissions.Contains(permission);
        }
    }
}
