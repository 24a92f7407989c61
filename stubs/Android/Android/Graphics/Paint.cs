// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
// A paint keeps its settings. With no fonts to measure by, text has no width or height here:
// MeasureText, Ascent and Descent are 0 and a text path is empty.
namespace Android.Graphics
{
    public partial class Paint : Java.Lang.Object
    {
        public Color Color { get; set; }

        public Align TextAlign { get; set; } = Align.Left;

        public float TextSize { get; set; }

        public Typeface Typeface { get; private set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }

        public float MeasureText(string text)
        {
            return 0;
        }

        public float Ascent()
        {
            return 0;
        }

        public float Descent()
        {
            return 0;
        }

        public void GetTextPath(string text, int start, int end, float x, float y, Path path)
        {
        }

        public sealed class Align : Java.Lang.Enum
        {
            private Align()
                : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
            }

            public static Align Left { get; } = new Align();

            public static Align Center { get; } = new Align();

            public static Align Right { get; } = new Align();
        }
    }
}
