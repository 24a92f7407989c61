/*
 * A header row, one row per item of Data and, when HasFooter, a footer row at the end.
 */
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Dorsaro.Droid.Common.Adapters
{
    public abstract class CustomHeaderAndFooterRecyclerViewAdapter<THeader, TFooter, TItem, TError, TData> : CustomHeaderRecyclerViewAdapter<THeader, TItem, TError, TData>
        where THeader : RecyclerView.ViewHolder
        where TFooter : RecyclerView.ViewHolder
        where TItem : RecyclerView.ViewHolder, ICViewHolder<TData>
        where TError : RecyclerView.ViewHolder
    {
        public const int TypeFooter = ViewHolderBase.ViewTypeFooter;

        protected CustomHeaderAndFooterRecyclerViewAdapter(IMvxAndroidBindingContext context, string tag)
            : base(context, tag)
        {
        }

        public bool HasFooter { get; set; }

        /// <summary>
        /// The header, the data rows and an optional footer. With 3 items and a footer this gives 1
        /// + 3 + 1 = 5 rows.
        /// </summary>
        public override int ItemCount => 1 + DataCount + (HasFooter ? 1 : 0);

        public override int GetItemViewType(int position)
        {
            if (position == 0)
                return TypeHeader;

            // The footer comes right after the last data row. With 3 items it is at position 4,
            // and positions 1 to 3 are items.
            return HasFooter && position == DataCount + 1 ? TypeFooter : TypeItem;
        }
    }
}
