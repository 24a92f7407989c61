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

        /// <summary>How a child is placed: its gravity, the view it is anchored to, and its behavior; only kept here.</summary>
        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height)
                : base(width, height)
            {
            }

            public int Gravity { get; set; }

            public int AnchorGravity { get; set; }

            public int AnchorId { get; set; } = -1;

            public Behavior Behavior { get; set; }
        }

        /// <summary>What a child does as its siblings scroll.</summary>
        public abstract class Behavior : Java.Lang.Object
        {
        }
    }
}
