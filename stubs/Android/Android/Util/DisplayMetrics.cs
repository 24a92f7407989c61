// Stand-in for the Android platform (Android.Util): nothing here has Android.
// The stand-in device's screen: 1080 x 1920 pixels at 480 dpi (a density of 3).
namespace Android.Util
{
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 3f;

        public float ScaledDensity { get; set; } = 3f;

        public int WidthPixels { get; set; } = 1080;

        public int HeightPixels { get; set; } = 1920;
    }
}
