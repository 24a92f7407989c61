/*
 * A list with a header row on top, then one row per item of Data. Without items to show (ShowItems
 * false) the header is followed by one row that says so: the "nothing found" row while a search or
 * filter is active (QueryActive), else the error row.
 */
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Dorsaro.Droid.Common.Adapters
{
    public abstract class CustomHeaderRecyclerViewAdapter<THeader, TItem, TError, TData> : RecyclerView.Adapter
        where THeader : RecyclerView.ViewHolder
        where TItem : RecyclerView.ViewHolder, ICViewHolder<TData>
        where TError : RecyclerView.ViewHolder
    {
        public const int TypeHeader = ViewHolderBase.ViewTypeHeader;
        public const int TypeItem = ViewHolderBase.ViewTypeData;
        public const int TypeError = ViewHolderBase.ViewTypeError;
        public const int TypeEnd = ViewHolderBase.ViewTypeEnd;

        private IList<TData> _data;
        private bool _showItems = true;
        private bool _queryActive;

        protected CustomHeaderRecyclerViewAdapter(IMvxAndroidBindingContext context, string tag)
        {
            Context = context;
            Tag = tag;
        }

        public IMvxAndroidBindingContext Context { get; }

        public string Tag { get; }

        public THeader HeaderViewH { get; set; }

        public IList<TData> Data
        {
            get => _data;
            set
            {
                _data = value;
                // Each setter redraws the whole list, because changing any of these can change the
                // row count and every row's type.
                NotifyDataSetChanged();
            }
        }

        public bool ShowItems
        {
            get => _showItems;
            set
            {
                _showItems = value;
                NotifyDataSetChanged();
            }
        }

        public bool QueryActive
        {
            get => _queryActive;
            set
            {
                _queryActive = value;
                NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Null Data counts as zero items, so the header still shows.
        /// </summary>
        protected int DataCount => _data?.Count ?? 0;

        /// <summary>
        /// Header plus either every data row or one message row. With 3 items this gives 4; with
        /// ShowItems false it gives 2; with null Data it gives 1.
        /// </summary>
        public override int ItemCount => 1 + (ShowItems ? DataCount : 1);

        public override int GetItemViewType(int position)
        {
            if (position == 0)
                return TypeHeader;

            // With items hidden, QueryActive picks the end row over the error row for the one row
            // after the header.
            if (!ShowItems)
                return QueryActive ? TypeEnd : TypeError;

            return TypeItem;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // Row positions are one past data indices because of the header. The bound check skips
            // item holders on rows that have no data.
            if (holder is TItem item && position - 1 < DataCount)
            {
                // Clean runs before SetItem on every bind, so a reused holder is reset before it
                // takes the new item.
                item.Clean();
                // Position DataCount is index DataCount - 1, the last item. With 3 items, position
                // 3 is index 2 and gets true.
                item.SetItem(_data[position - 1], position == DataCount);
            }
        }
    }
}
