// Stand-in for the Android platform (Android.Widget): nothing here has Android.
namespace Android.Widget
{
    public enum LayoutRules
    {
        AlignParentBottom = 12,
        AlignParentEnd = 21,
    }
}
