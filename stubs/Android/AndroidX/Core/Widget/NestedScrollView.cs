// Stand-in for AndroidX Core (AndroidX.Core.Widget): nothing here has Android.
using Android.Content;
using Android.Util;
using Android.Widget;

namespace AndroidX.Core.Widget
{
    /// <summary>A scrolling frame; with nothing drawn, all its content is in view.</summary>
    public class NestedScrollView : FrameLayout
    {
        public NestedScrollView(Context context)
            : base(context)
        {
        }

        public NestedScrollView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int ScrollX { get; private set; }

        public int ScrollY { get; private set; }

        public void ScrollTo(int x, int y)
        {
            ScrollX = x;
            ScrollY = y;
        }
    }
}
