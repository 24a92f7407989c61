// Stand-in for the Android platform (Android.Text.Method): nothing here has Android.
// No touch events reach the stand-in's views, so the movement method never consumes one.
using Android.Views;
using Android.Widget;

namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object
    {
        public virtual bool OnTouchEvent(TextView widget, ISpannable buffer, MotionEvent e)
        {
            return false;
        }
    }
}
