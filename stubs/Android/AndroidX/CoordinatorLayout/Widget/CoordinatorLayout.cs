// Stand-in for AndroidX CoordinatorLayout (AndroidX.CoordinatorLayout.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Views;

namespace AndroidX.CoordinatorLayout.Widget
{
    public class CoordinatorLayout : ViewGroup
    {
        public CoordinatorLayout(Context context)
            : base(context)
        {
        }

        public CoordinatorLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
