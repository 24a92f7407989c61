// Stand-in for the Android platform (Android.OS): nothing here has Android.
// The stand-in device reports Android 14.
namespace Android.OS
{
    public sealed class Build : Java.Lang.Object
    {
        public sealed class VERSION : Java.Lang.Object
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.UpsideDownCake;
        }
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        Tiramisu = 33,
        UpsideDownCake = 34,
    }
}
