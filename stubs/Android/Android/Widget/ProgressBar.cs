// Stand-in for the Android platform (Android.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>A spinning wheel while something loads; nothing turns here, it only shows or not.</summary>
    public class ProgressBar : View
    {
        public ProgressBar(Context context)
            : base(context)
        {
        }

        public ProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
