// Stand-in for the Android platform (Android.Widget): nothing here has Android.
namespace Android.Widget
{
    public enum Orientation
    {
        Horizontal = 0,
        Vertical = 1,
    }
}
