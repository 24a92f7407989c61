// Stand-in for the Android platform (Android.Content): nothing here has Android.
namespace Android.Content
{
    /// <summary>Clipboard data; the app names the type but uses none of its members.</summary>
    public class ClipData : Java.Lang.Object
    {
    }
}
