// Stand-in for AndroidX RecyclerView (AndroidX.RecyclerView.Widget): nothing here has Android.
// With no screen, every item is in view: after the adapter is set or says its data changed, the
// next layout pass (on the main thread) makes and binds a view holder for each position and
// shows their item views as the list's children. Nothing is drawn, so decorations and the item
// animator are only kept.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    public class RecyclerView : ViewGroup
    {
        private readonly List<ViewHolder> _holders = new List<ViewHolder>();
        private readonly List<ItemDecoration> _decorations = new List<ItemDecoration>();
        private readonly ItemAnimator _itemAnimator = new ItemAnimator();
        private readonly DataObserver _observer;
        private Adapter _adapter;
        private LayoutManager _layoutManager;
        private bool _layoutPending;

        public RecyclerView(Context context)
            : base(context)
        {
            _observer = new DataObserver(this);
        }

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _observer = new DataObserver(this);
        }

        protected RecyclerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool NestedScrollingEnabled { get; set; } = true;

        public Adapter GetAdapter()
        {
            return _adapter;
        }

        public void SetAdapter(Adapter adapter)
        {
            _adapter?.UnregisterAdapterDataObserver(_observer);
            _adapter = adapter;
            _adapter?.RegisterAdapterDataObserver(_observer);
            RequestItemsLayout();
        }

        public LayoutManager GetLayoutManager()
        {
            return _layoutManager;
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            _layoutManager = layout;
            // AndroidX throws IllegalArgumentException for a layout manager already attached to
            // another RecyclerView; this stub just takes it, and the previous layout manager still
            // points to this list.
            if (layout != null)
                layout.RecyclerView = this;
            RequestItemsLayout();
        }

        public void AddItemDecoration(ItemDecoration decor)
        {
            _decorations.Add(decor);
        }

        public ItemAnimator GetItemAnimator()
        {
            return _itemAnimator;
        }

        /// <summary>The holder shown at that adapter position, or null before the layout pass.</summary>
        public ViewHolder FindViewHolderForAdapterPosition(int position)
        {
            return position >= 0 && position < _holders.Count ? _holders[position] : null;
        }

        internal void RequestItemsLayout()
        {
            if (_layoutPending)
                return;

            _layoutPending = true;
            Looper.MainLooper.Post(LayoutItems);
        }

        private void LayoutItems()
        {
            _layoutPending = false;
            RemoveAllViews();
            _holders.Clear();
            if (_adapter == null || _layoutManager == null)
                return;

            for (var position = 0; position < _adapter.ItemCount; position++)
            {
                var holder = _adapter.OnCreateViewHolder(this, _adapter.GetItemViewType(position));
                _adapter.OnBindViewHolder(holder, position);
                _holders.Add(holder);
                AddView(holder.ItemView);
            }
        }

        private sealed class DataObserver : AdapterDataObserver
        {
            private readonly RecyclerView _recyclerView;

            public DataObserver(RecyclerView recyclerView)
            {
                _recyclerView = recyclerView;
            }

            public override void OnChanged()
            {
                _recyclerView.RequestItemsLayout();
            }
        }

        /// <summary>Told when an adapter's data changed.</summary>
        public abstract class AdapterDataObserver : Java.Lang.Object
        {
            public virtual void OnChanged()
            {
            }
        }

        public abstract class Adapter : Java.Lang.Object
        {
            private readonly List<AdapterDataObserver> _observers = new List<AdapterDataObserver>();

            protected Adapter()
            {
            }

            protected Adapter(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public StateRestorationPolicy RestorationPolicy { get; private set; } = StateRestorationPolicy.Allow;

            public void SetStateRestorationPolicy(StateRestorationPolicy strategy)
            {
                RestorationPolicy = strategy;
            }

            public void NotifyDataSetChanged()
            {
                Changed();
            }

            public void NotifyItemChanged(int position)
            {
                // Every notification, whatever its position, has the whole list made again with
                // new holders; AndroidX rebinds, inserts or removes only the items named.
                Changed();
            }

            public void NotifyItemInserted(int position)
            {
                Changed();
            }

            public void NotifyItemRemoved(int position)
            {
                Changed();
            }

            public void RegisterAdapterDataObserver(AdapterDataObserver observer)
            {
                _observers.Add(observer);
            }

            public void UnregisterAdapterDataObserver(AdapterDataObserver observer)
            {
                _observers.Remove(observer);
            }

            private void Changed()
            {
                foreach (var observer in _observers.ToArray())
                    observer.OnChanged();
            }

            /// <summary>When a restored list may take back its scroll position.</summary>
            public sealed class StateRestorationPolicy : Java.Lang.Enum
            {
                private StateRestorationPolicy()
                    : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
                {
                }

                public static StateRestorationPolicy Allow { get; } = new StateRestorationPolicy();

                public static StateRestorationPolicy PreventWhenEmpty { get; } = new StateRestorationPolicy();

                public static StateRestorationPolicy Prevent { get; } = new StateRestorationPolicy();
            }
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            public View ItemView { get; }
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView RecyclerView { get; set; }

            public int ChildCount => RecyclerView?.ChildCount ?? 0;

            public int ItemCount => RecyclerView?.GetAdapter()?.ItemCount ?? 0;
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
            public virtual void OnDrawOver(Canvas c, RecyclerView parent, State state)
            {
            }

            public virtual void GetItemOffsets(Rect outRect, View view, RecyclerView parent, State state)
            {
            }
        }

        public class ItemAnimator : Java.Lang.Object
        {
            public long ChangeDuration { get; set; } = 250;
        }

        public class State : Java.Lang.Object
        {
        }

        public new class LayoutParams : MarginLayoutParams
        {
            public LayoutParams(int width, int height)
                : base(width, height)
            {
            }
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }

        /// <summary>Every item is in view here, so the first visible one is the first item.</summary>
        public int FindFirstVisibleItemPosition()
        {
            return ChildCount > 0 ? 0 : -1;
        }
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        public GridLayoutManager(Context context, int spanCount)
            : base(context)
        {
            // AndroidX throws IllegalArgumentException for a span count below 1; this stub keeps
            // any value.
            SpanCount = spanCount;
        }

        public int SpanCount { get; }
    }
}
