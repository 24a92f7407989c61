// Stand-in for the Android/Java platform (Java.IO): nothing here has Android.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
    }
}
