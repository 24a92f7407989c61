// Stand-in for the Android platform (Android.Graphics.Drawables): nothing here has Android.
// The stand-in draws nothing: a drawable is the blank image of a drawable resource.
namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object
    {
        internal Drawable(int resourceId)
        {
            ResourceId = resourceId;
        }

        internal int ResourceId { get; }

        /// <summary>A blank image is one pixel square.</summary>
        public int IntrinsicWidth => 1;

        public int IntrinsicHeight => 1;

        public Rect Bounds { get; } = new Rect();

        public void SetBounds(int left, int top, int right, int bottom)
        {
            Bounds.Set(left, top, right, bottom);
        }

        public void Draw(Canvas canvas)
        {
        }
    }
}
