using Android.Graphics;

namespace Dorsaro.Droid.Common.Helpers
{
    public static class FontSelector
    {
        // The values of the font style attributes of the V* text widgets (attrs.xml).
        public const int Book = 0;
        public const int Light = 1;
        public const int Medium = 2;

        public static Typeface Select(int fontStyle)
        {
            switch (fontStyle)
            {
                case Light:
                    return FontHelper.FruLight;
                case Medium:
                    return FontHelper.FruNMedium;
                default:
                    return FontHelper.FruNBook;
            }
        }
    }
}
