// Stand-in for Material Components (Google.Android.Material.AppBar): nothing here has Android.
// The bar at the top of a screen, which collapses as the content under it scrolls. Nothing
// scrolls here: the bar only keeps whether it is expanded.
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.CoordinatorLayout.Widget;

namespace Google.Android.Material.AppBar
{
    public class AppBarLayout : LinearLayout
    {
        public AppBarLayout(Context context)
            : base(context)
        {
        }

        public AppBarLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool Expanded { get; private set; } = true;

        public void SetExpanded(bool expanded)
        {
            Expanded = expanded;
        }

        public class Behavior : CoordinatorLayout.Behavior
        {
            /// <summary>A fling of the content: a fast upward one (positive velocityY) collapses the bar.</summary>
            public virtual bool OnNestedFling(CoordinatorLayout coordinatorLayout, AppBarLayout child, View target, float velocityX, float velocityY, bool consumed)
            {
                if (velocityY > 0)
                    child.SetExpanded(false);
                return true;
            }
        }

        /// <summary>The behavior of the scrolling content under the bar.</summary>
        public class ScrollingViewBehavior : CoordinatorLayout.Behavior
        {
        }
    }
}
