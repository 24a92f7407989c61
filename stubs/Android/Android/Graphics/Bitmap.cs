// Stand-in for the Android/Java platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    public class Bitmap : Java.Lang.Object
    {
    }
}
