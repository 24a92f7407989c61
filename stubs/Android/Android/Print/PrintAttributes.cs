// Stand-in for the Android platform (Android.Print): nothing here has Android.

namespace Android.Print
{
    /// <summary>The page size, resolution and margins a print job asks for; the stand-in keeps none.</summary>
    public class PrintAttributes : Java.Lang.Object
    {
    }
}
