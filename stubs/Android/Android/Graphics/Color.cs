// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    /// <summary>An ARGB colour.</summary>
    public struct Color
    {
        public Color(int argb)
        {
            A = (byte)(argb >> 24);
            R = (byte)(argb >> 16);
            G = (byte)(argb >> 8);
            B = (byte)argb;
        }

        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte A { get; }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }

        public static Color Transparent => new Color(0);

        public static Color Rgb(int red, int green, int blue)
        {
            return new Color((byte)red, (byte)green, (byte)blue, 255);
        }

        public int ToArgb()
        {
            return (A << 24) | (R << 16) | (G << 8) | B;
        }
    }
}
