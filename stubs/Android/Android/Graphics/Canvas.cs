// Stand-in for the Android/Java platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    /// <summary>Draws on a bitmap; nothing is drawn here, the canvas only has the bitmap's size.</summary>
    public partial class Canvas : Java.Lang.Object
    {
        public Canvas(Bitmap bitmap)
        {
            Width = bitmap.Width;
            Height = bitmap.Height;
        }

        public int Width { get; }

        public int Height { get; }

        public void DrawText(string text, float x, float y, Paint paint)
        {
        }
    }
}
