/*
 * Adds the same horizontal gap to the left and right of every RecyclerView item, taking its size
 * from a dimension resource.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using static AndroidX.RecyclerView.Widget.RecyclerView;

namespace Dorsaro.Droid.Common.Widget
{
    public class HorizontalMarginItemDecoration : ItemDecoration
    {
        private Context _context;
        private int _horizontalMarginInDp;

        public HorizontalMarginItemDecoration() { }
        public HorizontalMarginItemDecoration(Context context, int horizontalMarginInDp)
        {
            _context = context;
            _horizontalMarginInDp = horizontalMarginInDp;
        }

        public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
        {
            // The stored int is used as a dimension resource id. GetDimension returns pixels,
            // which are floored, so 12.75 becomes 12. Without a context the gap is 0.
            int horizontalMarginInPx = Convert.ToInt32(Math.Floor(_context?.Resources?.GetDimension(_horizontalMarginInDp) ?? default));
            outRect.Right = horizontalMarginInPx;
            outRect.Left = horizontalMarginInPx;
        }
    }
}
