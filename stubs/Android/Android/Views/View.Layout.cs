// Stand-in for the Android platform (Android.Views): nothing here has Android.
// Nothing is measured or drawn here: a view's size stays 0 and Measure leaves it so; what the
// code sets (layout parameters, padding, minimum height, alpha) is kept to be read back.
using System;
using Android.OS;

namespace Android.Views
{
    public partial class View
    {
        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public int Width => 0;

        public int Height => 0;

        public int Bottom => 0;

        public int MeasuredHeight => 0;

        public int MinimumHeight { get; private set; }

        public int PaddingLeft { get; private set; }

        public int PaddingTop { get; private set; }

        public int PaddingRight { get; private set; }

        public int PaddingBottom { get; private set; }

        public float Alpha { get; set; } = 1f;

        public void SetPadding(int left, int top, int right, int bottom)
        {
            PaddingLeft = left;
            PaddingTop = top;
            PaddingRight = right;
            PaddingBottom = bottom;
        }

        public void SetMinimumHeight(int minHeight)
        {
            MinimumHeight = minHeight;
        }

        public void Measure(int widthMeasureSpec, int heightMeasureSpec)
        {
        }

        public void Invalidate()
        {
        }

        public void RequestLayout()
        {
        }

        /// <summary>Runs the action later on the main thread.</summary>
        public bool Post(Action action)
        {
            return new Handler(Looper.MainLooper).Post(action);
        }
    }

    public abstract partial class ViewGroup
    {
        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        public partial class MarginLayoutParams : LayoutParams
        {
            public MarginLayoutParams(int width, int height)
                : base(width, height)
            {
            }

            public int LeftMargin { get; set; }

            public int TopMargin { get; set; }

            public int RightMargin { get; set; }

            public int BottomMargin { get; set; }
        }
    }
}
