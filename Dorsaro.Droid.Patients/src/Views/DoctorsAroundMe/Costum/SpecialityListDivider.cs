/*
 * RecyclerView decoration that draws the given drawable as a horizontal line below each visible
 * row except the last. Each line spans the list's width inside its horizontal padding.
 */
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.RecyclerView.Widget;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class SpecialityListDivider : RecyclerView.ItemDecoration
    {
        Drawable _mDivider;
        public SpecialityListDivider(Drawable divider)
        {
            _mDivider = divider;
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            int left = parent.PaddingLeft;
            int right = parent.Width - parent.PaddingRight;

            int childCount = parent.ChildCount;
            // The loop stops at childCount - 2 so no line follows the last visible child. With 5
            // children, i runs from 0 to 3 and 4 lines are drawn; with 0 or 1 child nothing is
            // drawn.
            for (int i = 0; i <= childCount - 2; i++)
            {
                var child = parent.GetChildAt(i);
                RecyclerView.LayoutParams? params1 = (RecyclerView.LayoutParams?)child?.LayoutParameters;

                if (child != null)
                {
                    if (params1 != null)
                    {
                        // The line starts below the child's bottom margin and is as tall as the
                        // drawable's intrinsic height. No item offsets are reserved, and
                        // OnDrawOver paints after the rows, so the line is drawn over whatever
                        // lies beneath it.
                        int top = child.Bottom + params1.BottomMargin;
                        int bottom = top + _mDivider.IntrinsicHeight;

                        _mDivider.SetBounds(left, top, right, bottom);
                        _mDivider.Draw(c);
                    }
                }
            }
        }
    }
}
