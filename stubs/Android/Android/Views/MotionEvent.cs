// Stand-in for the Android/Java platform (Android.Views): nothing here has Android.
namespace Android.Views
{
    public class MotionEvent : Java.Lang.Object
    {
    }
}
