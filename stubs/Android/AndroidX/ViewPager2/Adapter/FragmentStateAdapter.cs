// Stand-in for AndroidX ViewPager2 (AndroidX.ViewPager2.Adapter): nothing here has Android.
// The adapter of fragment pages: a page holder is an empty frame, and binding a position makes
// that item's fragment with CreateFragment (once per item id), or takes back the one the fragment
// manager still holds for that item (tag "f" + id), as a new adapter does from the pager's saved
// state when the pager's view is made again. When the pager lays the page out, the fragment is
// added to the fragment manager (without a container) and its view is put in the frame; a
// recycled page's fragment is removed.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace AndroidX.ViewPager2.Adapter
{
    public abstract class FragmentStateAdapter : RecyclerView.Widget.RecyclerView.Adapter
    {
        private readonly Dictionary<long, global::AndroidX.Fragment.App.Fragment> _fragments = new Dictionary<long, global::AndroidX.Fragment.App.Fragment>();
        private readonly FragmentManager _fragmentManager;

        protected FragmentStateAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected FragmentStateAdapter(global::AndroidX.Fragment.App.Fragment fragment)
        {
            _fragmentManager = fragment.ChildFragmentManager;
        }

        protected FragmentStateAdapter(FragmentActivity fragmentActivity)
        {
            _fragmentManager = fragmentActivity.SupportFragmentManager;
        }

        protected FragmentStateAdapter(FragmentManager fragmentManager, Lifecycle.Lifecycle lifecycle)
        {
            _fragmentManager = fragmentManager;
        }

        public abstract global::AndroidX.Fragment.App.Fragment CreateFragment(int position);

        public virtual long GetItemId(int position)
        {
            return position;
        }

        public virtual bool ContainsItem(long itemId)
        {
            return itemId >= 0 && itemId < ItemCount;
        }

        public sealed override RecyclerView.Widget.RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            return new FragmentViewHolder(new FrameLayout(parent.Context));
        }

        public sealed override void OnBindViewHolder(RecyclerView.Widget.RecyclerView.ViewHolder holder, int position)
        {
            var page = (FragmentViewHolder)holder;
            var itemId = GetItemId(position);
            if (page.ItemId != itemId)
                RemoveFragment(page);
            page.ItemId = itemId;
            if (!_fragments.ContainsKey(itemId))
                _fragments[itemId] = _fragmentManager.FindFragmentByTag("f" + itemId) ?? CreateFragment(position);
        }

        internal void PlaceFragment(RecyclerView.Widget.RecyclerView.ViewHolder holder)
        {
            var page = (FragmentViewHolder)holder;
            var fragment = _fragments[page.ItemId.Value];
            if (!_fragmentManager.Fragments.Contains(fragment))
            {
                _fragmentManager.BeginTransaction().Add(fragment, "f" + page.ItemId).Commit();
                _fragmentManager.ExecutePendingTransactions();
            }

            var frame = (ViewGroup)page.ItemView;
            if (fragment.View != null && fragment.View.Parent != frame)
            {
                (fragment.View.Parent as ViewGroup)?.RemoveView(fragment.View);
                frame.RemoveAllViews();
                frame.AddView(fragment.View);
            }
        }

        internal void RemoveFragment(RecyclerView.Widget.RecyclerView.ViewHolder holder)
        {
            var page = (FragmentViewHolder)holder;
            if (page.ItemId is long itemId && _fragments.Remove(itemId, out var fragment) && _fragmentManager.Fragments.Contains(fragment))
            {
                _fragmentManager.BeginTransaction().Remove(fragment).Commit();
                _fragmentManager.ExecutePendingTransactions();
            }

            page.ItemId = null;
        }
    }

    public sealed class FragmentViewHolder : RecyclerView.Widget.RecyclerView.ViewHolder
    {
        internal FragmentViewHolder(View itemView)
            : base(itemView)
        {
        }

        /// <summary>The id of the item whose fragment this page shows.</summary>
        internal long? ItemId { get; set; }
    }
}

namespace AndroidX.Lifecycle
{
    /// <summary>The lifecycle of an activity or fragment; only passed around here.</summary>
    public abstract class Lifecycle : Java.Lang.Object
    {
    }
}
