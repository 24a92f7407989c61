// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// How a text view's text looks: kept to be read back, as nothing is drawn.
using Android.Content.Res;
using Android.Graphics;
using Android.Util;

namespace Android.Widget
{
    public partial class TextView
    {
        public Color CurrentTextColor { get; private set; }

        /// <summary>The text size in pixels.</summary>
        public float TextSize { get; private set; }

        public bool SingleLine { get; private set; }

        public ColorStateList CompoundDrawableTintList { get; set; }

        public PorterDuff.Mode CompoundDrawableTintMode { get; set; }

        public void SetTypeface(Typeface tf, TypefaceStyle style)
        {
            Typeface = tf;
        }

        public void SetTextColor(Color color)
        {
            CurrentTextColor = color;
        }

        public void SetTextSize(ComplexUnitType unit, float size)
        {
            TextSize = TypedValue.ApplyDimension(unit, size, Context?.Resources?.DisplayMetrics ?? new DisplayMetrics());
        }

        public void SetSingleLine(bool singleLine)
        {
            SingleLine = singleLine;
        }
    }
}
