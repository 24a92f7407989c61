// Stand-in for the Android platform (Android.Text.Style): nothing here has Android.
namespace Android.Text.Style
{
    /// <summary>Marks a stretch of text as underlined.</summary>
    public class UnderlineSpan : Java.Lang.Object
    {
    }
}
