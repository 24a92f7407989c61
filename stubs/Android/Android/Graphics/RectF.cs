// Stand-in for the Android/Java platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    public partial class RectF : Java.Lang.Object
    {
        public float Left { get; set; }

        public float Top { get; set; }

        public float Right { get; set; }

        public float Bottom { get; set; }

        public float Width()
        {
            return Right - Left;
        }

        public float Height()
        {
            return Bottom - Top;
        }

        public void Set(float left, float top, float right, float bottom)
        {
            Left = left;
            Top = top;
            Right = right;
            Bottom = bottom;
        }
    }
}
