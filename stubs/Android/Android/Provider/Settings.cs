// Stand-in for the Android platform (Android.Provider): nothing here has Android.
namespace Android.Provider
{
    public sealed class Settings : Java.Lang.Object
    {
        public const string ActionLocationSourceSettings = "android.settings.LOCATION_SOURCE_SETTINGS";
    }
}
