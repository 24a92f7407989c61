// Stand-in for the Android/Java platform (Android.Content): nothing here has Android.
namespace Android.Content
{
    public abstract partial class Context : Java.Lang.Object
    {
    }
}
