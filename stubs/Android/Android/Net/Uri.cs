// Stand-in for the Android/Java platform (Android.Net): nothing here has Android.
namespace Android.Net
{
    public abstract partial class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
    }
}
