// Stand-in for the Android/Java platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    public class PointF : Java.Lang.Object
    {
    }
}
