// Stand-in for AndroidX ViewPager2 (AndroidX.ViewPager2.Adapter): nothing here has Android.
// The adapter of fragment pages: a page holder is an empty frame, and binding a position makes
// that page's fragment with CreateFragment. The stand-in's ViewPager2 lays out no pages.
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

        protected FragmentStateAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        protected FragmentStateAdapter(global::AndroidX.Fragment.App.Fragment fragment)
        {
        }

        protected FragmentStateAdapter(FragmentActivity fragmentActivity)
        {
        }

        protected FragmentStateAdapter(FragmentManager fragmentManager, Lifecycle.Lifecycle lifecycle)
        {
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
            _fragments[GetItemId(position)] = CreateFragment(position);
        }
    }

    public sealed class FragmentViewHolder : RecyclerView.Widget.RecyclerView.ViewHolder
    {
        internal FragmentViewHolder(View itemView)
            : base(itemView)
        {
        }
    }
}

namespace AndroidX.Lifecycle
{
    /// <summary>The lifecycle of an activity or fragment; only passed around here.</summary>
    public abstract class Lifecycle : Java.Lang.Object
    {
    }
}
