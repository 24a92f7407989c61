// Stand-in for AndroidX ViewPager2 (AndroidX.ViewPager2.Widget): nothing here has Android.
// It keeps its adapter, settings, decorations, page transformer and page change callbacks. With
// no screen and no swiping its pages are not laid out, so the callbacks are never called here.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace AndroidX.ViewPager2.Widget
{
    public sealed class ViewPager2 : ViewGroup
    {
        public const int OrientationHorizontal = 0;
        public const int OrientationVertical = 1;

        private readonly List<RecyclerView.Widget.RecyclerView.ItemDecoration> _decorations = new List<RecyclerView.Widget.RecyclerView.ItemDecoration>();
        private readonly List<OnPageChangeCallback> _callbacks = new List<OnPageChangeCallback>();

        public ViewPager2(Context context)
            : base(context)
        {
        }

        public ViewPager2(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public RecyclerView.Widget.RecyclerView.Adapter Adapter { get; set; }

        public int OffscreenPageLimit { get; set; } = -1;

        public int Orientation { get; set; } = OrientationHorizontal;

        public bool ClipToPadding { get; private set; } = true;

        public IPageTransformer PageTransformer { get; private set; }

        public void SetClipToPadding(bool clipToPadding)
        {
            ClipToPadding = clipToPadding;
        }

        public void SetPageTransformer(IPageTransformer transformer)
        {
            PageTransformer = transformer;
        }

        public void AddItemDecoration(RecyclerView.Widget.RecyclerView.ItemDecoration decor)
        {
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
