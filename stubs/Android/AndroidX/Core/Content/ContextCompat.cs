// Stand-in for AndroidX Core (AndroidX.Core.Content): nothing here has Android.
// A colour resource is read from values/*.xml ("#AARRGGBB" or "#RRGGBB"); a drawable resource is
// a blank image, as the context's resources give it.
using System;
using System.Globalization;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static int GetColor(Context context, int id)
        {
            var resources = context.Resources;
            var value = resources.Table.Value("color", resources.Table.NameOf(id, "color")).TrimStart('#');
            var argb = uint.Parse(value, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            return unchecked((int)(value.Length == 6 ? 0xFF000000 | argb : argb));
        }

        public static Drawable GetDrawable(Context context, int id)
        {
            return context.Resources.GetDrawable(id);
        }
    }
}
