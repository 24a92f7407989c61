// Stand-in for AndroidX ViewPager2 (AndroidX.ViewPager2.Widget): nothing here has Android.
// It keeps its settings, decorations and page transformer. After the adapter is set, says its data
// changed or the current item changes, the next layout pass (on the main thread) makes and binds
// the pages within OffscreenPageLimit of the current one (at least its neighbours), in order, as
// its children; pages further away are recycled. There is no swiping: setting CurrentItem changes
// the page and tells the page change callbacks the page selected.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Adapter;

namespace AndroidX.ViewPager2.Widget
{
    public sealed class ViewPager2 : ViewGroup
    {
        public const int OrientationHorizontal = 0;
        public const int OrientationVertical = 1;

        private readonly List<RecyclerView.Widget.RecyclerView.ItemDecoration> _decorations = new List<RecyclerView.Widget.RecyclerView.ItemDecoration>();
        private readonly List<OnPageChangeCallback> _callbacks = new List<OnPageChangeCallback>();
        private readonly Dictionary<int, RecyclerView.Widget.RecyclerView.ViewHolder> _pages = new Dictionary<int, RecyclerView.Widget.RecyclerView.ViewHolder>();
        private readonly PagesObserver _observer;
        private RecyclerView.Widget.RecyclerView.Adapter _adapter;
        private int _currentItem;
        private bool _layoutPending;

        public ViewPager2(Context context)
            : base(context)
        {
            _observer = new PagesObserver(this);
        }

        public ViewPager2(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _observer = new PagesObserver(this);
        }

        public RecyclerView.Widget.RecyclerView.Adapter Adapter
        {
            get => _adapter;
            set
            {
                _adapter?.UnregisterAdapterDataObserver(_observer);
                foreach (var position in _pages.Keys.ToList())
                    Recycle(position);
                _adapter = value;
                _currentItem = 0;
                _adapter?.RegisterAdapterDataObserver(_observer);
                RequestPagesLayout();
            }
        }

        /// <summary>The page shown; setting it (as a swipe does) selects that page.</summary>
        public int CurrentItem
        {
            get => _currentItem;
            set
            {
                var count = _adapter?.ItemCount ?? 0;
                var item = Math.Max(0, Math.Min(value, count - 1));
                if (count == 0 || item == _currentItem)
                    return;

                _currentItem = item;
                // Only OnPageSelected is called, and at once; the library also reports the scroll
                // to a new item through OnPageScrolled and OnPageScrollStateChanged.
                foreach (var callback in _callbacks.ToArray())
                    callback.OnPageSelected(item);
                RequestPagesLayout();
            }
        }

        /// <summary>
        /// Any value is accepted here, while the library throws for a value below 1 other than the
        /// default -1.
        /// </summary>
        public int OffscreenPageLimit { get; set; } = -1;

        /// <summary>
        /// Kept only: LayoutPages never reads it, while the library lays the pages out along it.
        /// </summary>
        public int Orientation { get; set; } = OrientationHorizontal;

        public bool ClipToPadding { get; private set; } = true;

        public IPageTransformer PageTransformer { get; private set; }

        public void SetClipToPadding(bool clipToPadding)
        {
            ClipToPadding = clipToPadding;
        }

        /// <summary>
        /// Kept only: TransformPage is never called here, while the library calls it on the pages
        /// as they scroll.
        /// </summary>
        public void SetPageTransformer(IPageTransformer transformer)
        {
            PageTransformer = transformer;
        }

        public void AddItemDecoration(RecyclerView.Widget.RecyclerView.ItemDecoration decor)
        {
            // Kept only: nothing is drawn or offset here, unlike the library, which applies each
            // decoration to its pages.
            _decorations.Add(decor);
        }

        public void RegisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            _callbacks.Add(callback);
        }

        public void UnregisterOnPageChangeCallback(OnPageChangeCallback callback)
        {
            _callbacks.Remove(callback);
        }

        private void RequestPagesLayout()
        {
            if (_layoutPending)
                return;

            _layoutPending = true;
            Looper.MainLooper.Post(LayoutPages);
        }

        private void LayoutPages()
        {
            _layoutPending = false;
            var count = _adapter?.ItemCount ?? 0;
            _currentItem = Math.Max(0, Math.Min(_currentItem, count - 1));
            var reach = Math.Max(OffscreenPageLimit, 1);
            RemoveAllViews();
            foreach (var position in _pages.Keys.Where(p => p >= count || Math.Abs(p - _currentItem) > reach).ToList())
                Recycle(position);

            for (var position = Math.Max(0, _currentItem - reach); position < count && position <= _currentItem + reach; position++)
            {
                if (!_pages.TryGetValue(position, out var holder))
                    _pages[position] = holder = _adapter.OnCreateViewHolder(this, _adapter.GetItemViewType(position));
                _adapter.OnBindViewHolder(holder, position);
                AddView(holder.ItemView);
                (_adapter as FragmentStateAdapter)?.PlaceFragment(holder);
            }
        }

        private void Recycle(int position)
        {
            (_adapter as FragmentStateAdapter)?.RemoveFragment(_pages[position]);
            _pages.Remove(position);
        }

        private sealed class PagesObserver : RecyclerView.Widget.RecyclerView.AdapterDataObserver
        {
            private readonly ViewPager2 _viewPager;

            public PagesObserver(ViewPager2 viewPager)
            {
                _viewPager = viewPager;
            }

            public override void OnChanged()
            {
                _viewPager.RequestPagesLayout();
            }
        }

        public interface IPageTransformer : global::Android.Runtime.IJavaObject
        {
            void TransformPage(View page, float position);
        }

        public abstract class OnPageChangeCallback : Java.Lang.Object
        {
            public virtual void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
            {
            }

            public virtual void OnPageSelected(int position)
            {
            }

            public virtual void OnPageScrollStateChanged(int state)
            {
            }
        }
    }
}
