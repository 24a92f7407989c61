/*
 * A swipe-to-refresh layout whose touch interception can be switched off. While
 * InterceptTouchEvent is true, which every constructor sets, it behaves like the base layout. When
 * it is false, it never takes gestures from its children, so a pull cannot start a refresh through
 * interception.
 */
namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    using System;
    using Android.Content;
    using Android.Runtime;
    using Android.Util;
    using Android.Views;
    using AndroidX.SwipeRefreshLayout.Widget;

    public class DAMRefreshLayout : SwipeRefreshLayout
    {
        public bool InterceptTouchEvent { get; set; }

        public DAMRefreshLayout(Context context) : base(context)
        {
            this.InterceptTouchEvent = true;
        }

        public DAMRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            this.InterceptTouchEvent = true;
        }

        protected DAMRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
            this.InterceptTouchEvent = true;
        }

        public override bool OnInterceptTouchEvent(MotionEvent ev)
        {
            if (this.InterceptTouchEvent)
            {
                return base.OnInterceptTouchEvent(ev);
            }
            return false;
        }
    }
}
