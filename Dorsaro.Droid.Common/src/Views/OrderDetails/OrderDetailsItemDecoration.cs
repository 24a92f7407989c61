/*
 * Draws a horizontal divider over the bottom edge of chosen rows in the order details list. On
 * each draw it walks every adapter position and skips headers, footers and section headers. For
 * each remaining row it decides whether to draw, and the only rows that get a line are exact
 * CommonLabResultViewModel result rows at level 1 or 2. Even those get none when a comment row or
 * the antibiogram button row comes right after them. Positions with no laid-out view are skipped,
 * because there is nothing to measure.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using CommonCore.ViewModels.Implementation;

using Font = Dorsaro.Droid.Common.Helpers.FontHelper;
using View = Android.Views.View;
using Paint = Android.Graphics.Paint;

namespace Dorsaro.Droid.Common.Views.OrderDetails
{
    public class OrderDetailsItemDecoration : RecyclerView.ItemDecoration
    {
        private readonly Drawable _divider;
        private readonly double? _dividerThickness;

        /// <summary>
        /// Loads the divider drawable and its thickness in pixels from the space_0_5dp dimension.
        /// If the display metrics are missing, the thickness stays null and OnDrawOver never draws
        /// a line.
        /// </summary>
        public OrderDetailsItemDecoration(Context context)
        {
            _divider = ContextCompat.GetDrawable(context, Resource.Drawable.divider_m);
            var _dividerLt = ContextCompat.GetDrawable(context, Resource.Drawable.background_result);
            var metrics = context.Resources?.DisplayMetrics;
            if (metrics != null)
                _dividerThickness = context.Resources?.GetDimension(Resource.Dimension.space_0_5dp);
        }

        public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
        {
            // Each line spans the parent's width inside its horizontal padding.
            var left = parent.PaddingLeft;
            var right = parent.Width - parent.PaddingRight;

            // Any other adapter leaves the list without dividers, because the view types read
            // below come from this adapter.
            if (parent.GetAdapter() is not CommonOrdersDetailsRecyclerViewWithHeaderAdapter adapter)
                return;

            // The loop runs over all adapter positions, not just visible children. Off-screen
            // positions drop out at the null holder check further down.
            for (var i = 0; i < adapter.ItemCount; i++)
            {
                var viewPosition = parent.FindViewHolderForAdapterPosition(i);
                var viewType = adapter.GetElementViewType(i);

                // Defaults to Element for the last position, which has no next row. The checks
                // that read it also require nextItemData, so that default is never acted on.
                var nextViewType = CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.Element;
                // Don't print lines for headers and footers.
                if (viewType != (int)CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.Header &&
                    viewType != (int)CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.Footer &&
                    viewType != (int)CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.SectionHeader)
                {
                    var displayBottom = false;
                    CommonBaseViewModel nextItemData = null;

                    // Looks ahead one position. The last position gets no next item, so the
                    // follow-up checks that depend on the next row are skipped for it.
                    if (i < adapter.ItemCount - 1)
                    {
                        nextItemData = adapter.GetItem(i + 1);
                        nextViewType = (CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum)adapter.GetElementViewType(i + 1);
                    }

                    // Just for lab result row
                    if (viewType == (int)CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.LabResultRowView)
                    {
                        var item = adapter.GetItem(i);
                        // The exact-type check leaves out subclasses of CommonLabResultViewModel,
                        // so rows using a subclass get no divider.
                        if (item is CommonLabResultViewModel res && res.GetType() == typeof(CommonLabResultViewModel))
                        {
                            // Only level 1 and level 2 results qualify. For example, level 3
                            // leaves displayBottom false.
                            displayBottom = res.Result.Level == 1 || res.Result.Level == 2;
                            if (nextItemData != null)
                            {
                                // When a comment row directly follows the result, the result row
                                // draws no divider.
                                if (nextViewType == CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.LabResultCommentRowView)
                                {
                                    displayBottom = false;
                                }
                            }
                        }
                    }

                    // Footer
                    if (viewType == (int)CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.Footer)
                    {
                        displayBottom = true;
                    }

                    // Just for antibiogram button
                    if (nextItemData != null)
                    {
                        // No divider is drawn on any row that sits right above the antibiogram
                        // button row.
                        if (nextViewType == CommonOrdersDetailsRecyclerViewWithHeaderAdapter.ViewTypeEnum.AntibiogramButtonView)
                        {
                            displayBottom = false;
                        }
                    }

                    if (viewPosition == null) continue;

                    // The bottom margin is needed to place the line, so rows without RecyclerView
                    // layout params are skipped.
                    if (viewPosition.ItemView.LayoutParameters is not RecyclerView.LayoutParams paramsPosition) continue;
                    if (displayBottom)
                    {
                        if (_dividerThickness != null)
                        {
                            // Thickness is rounded up to whole pixels, e.g. 1.5 px becomes 2. The
                            // line's bottom sits at the view's bottom plus its bottom margin, and
                            // its top is that value minus the thickness.
                            var thickness = (int)Math.Ceiling((double)_dividerThickness);
                            var currentTop = viewPosition.ItemView.Bottom + paramsPosition.BottomMargin - thickness;
                            var currentBottom = currentTop + thickness;
                            _divider?.SetBounds(left, currentTop, right, currentBottom);
                            _divider?.Draw(c);
                        }
                    }
                }
            }
        }
    }
}
