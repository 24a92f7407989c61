// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidX.AppCompat.Widget
{
    public class SearchView : LinearLayout
    {
        public SearchView(Context context)
            : base(context)
        {
        }

        public SearchView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
