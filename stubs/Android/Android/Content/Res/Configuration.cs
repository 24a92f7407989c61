// Stand-in for the Android platform (Android.Content.Res): nothing here has Android.
namespace Android.Content.Res
{
    /// <summary>The device configuration (orientation, locale, ...); it never changes here.</summary>
    public class Configuration : Java.Lang.Object
    {
    }
}
