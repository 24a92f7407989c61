// Stand-in for the Android platform (Android.Print): nothing here has Android.

namespace Android.Print
{
    public enum PrintContentType
    {
        Unknown = -1,
        Document = 0,
        Photo = 1,
    }
}
