/*
 * Draws a divider drawable beneath each visible row except the last, spanning the list's width
 * between its left and right padding. It runs in OnDrawOver, so the dividers are painted on top of
 * the rows after the rows are drawn.
 */
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;
using Java.Util;
using Android.Views;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class DoctorListDivider : RecyclerView.ItemDecoration
    {
        readonly Drawable _mDivider;

        public DoctorListDivider(Drawable divider)
        {
            _mDivider = divider;
        }
        
        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            var left = parent.PaddingLeft;
            var right = parent.Width - parent.PaddingRight;

            var childCount = parent.ChildCount;
            // Stopping at childCount - 2 leaves the last visible child without a divider. With 0
            // or 1 children the loop does not run.
            for (var i = 0; i <= childCount - 2; i++)
            {
                var child = parent?.GetChildAt(i);

                if (child != null)
                {
                    var param = (RecyclerView.LayoutParams) child.LayoutParameters;
                    if (param != null)
                    {
                        // For example, a child bottom of 200, a bottom margin of 8 and an
                        // intrinsic height of 2 give a divider from y 208 to 210.
                        var top = child.Bottom + param.BottomMargin;
                        var bottom = top + _mDivider.IntrinsicHeight;

                        _mDivider.SetBounds(left, top, right, bottom);
                    }
                }
                
                _mDivider.Draw(c);
            }
        }
    }
}
