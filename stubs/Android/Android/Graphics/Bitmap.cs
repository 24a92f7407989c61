// Stand-in for the Android/Java platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    /// <summary>An image of a size; its pixels are not kept (nothing is drawn here).</summary>
    public partial class Bitmap : Java.Lang.Object
    {
        private Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new Java.Lang.IllegalArgumentException("width and height must be > 0");

            return new Bitmap(width, height);
        }

        public static Bitmap CreateBitmap(Bitmap source)
        {
            return new Bitmap(source.Width, source.Height);
        }

        public sealed class Config : Java.Lang.Enum
        {
            private Config()
                : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
            }

            public static Config Argb8888 { get; } = new Config();
        }
    }
}
