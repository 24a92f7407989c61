/*
 * Lazily creates three system sans-serif typefaces (light, regular, medium) on first use and keeps
 * each in a static field, so later reads return the same Typeface instance.
 */
using Android.Graphics;

namespace Dorsaro.Droid.Common.Helpers
{
    public static class FontHelper
    {
        private static Typeface _fruLight;
        private static Typeface _fruNBook;
        private static Typeface _fruNMedium;

        public static Typeface FruLight => _fruLight ??= Typeface.Create("sans-serif-light", TypefaceStyle.Normal);

        public static Typeface FruNBook => _fruNBook ??= Typeface.Create("sans-serif", TypefaceStyle.Normal);

        public static Typeface FruNMedium => _fruNMedium ??= Typeface.Create("sans-serif-medium", TypefaceStyle.Normal);
    }
}
