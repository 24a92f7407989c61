// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class Float : Java.Lang.Object
    {
    }
}
