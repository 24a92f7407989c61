// Stand-in for AndroidX SwipeRefreshLayout (AndroidX.SwipeRefreshLayout.Widget): nothing here has Android.
// It keeps whether it shows the refresh indicator; with no touch screen the pull gesture is
// PerformRefresh, which raises Refresh when the layout is enabled.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.SwipeRefreshLayout.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        public SwipeRefreshLayout(Context context)
            : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        public virtual bool OnInterceptTouchEvent(MotionEvent ev)
        {
            return false;
        }

        /// <summary>Pulls the list down, as the user does: shows the indicator and raises Refresh.</summary>
        public void PerformRefresh()
        {
            if (!Enabled)
                return;

            Refreshing = true;
            Refresh?.Invoke(this, EventArgs.Empty);
        }
    }
}
