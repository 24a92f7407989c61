// Stand-in for AndroidX CardView (AndroidX.CardView.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidX.CardView.Widget
{
    public class CardView : FrameLayout
    {
        public CardView(Context context)
            : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
