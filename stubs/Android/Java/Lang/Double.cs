// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public class Double : Java.Lang.Object
    {
    }
}
