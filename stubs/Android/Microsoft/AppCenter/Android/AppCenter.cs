// Stand-in for the AppCenter Android SDK (Microsoft.AppCenter.Android): nothing here has Android.
using Android.Util;

namespace Microsoft.AppCenter.Android
{
    public sealed class AppCenter : Java.Lang.Object
    {
        private static bool _configured;

        /// <summary>Configures App Center once; as the SDK does, later calls only warn.</summary>
        public static void Start(global::Android.App.Application application, string appSecret)
        {
            if (_configured)
            {
                Log.Warn("AppCenter", "App Center may only be configured once.");
                return;
            }

            _configured = true;
            Log.Info("AppCenter", $"App Center SDK configured successfully for {application.PackageName}.");
        }
    }
}
