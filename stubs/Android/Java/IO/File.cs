// Stand-in for the Android/Java platform (Java.IO): nothing here has Android.
namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
    }
}
