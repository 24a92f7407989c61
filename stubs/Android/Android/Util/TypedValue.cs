// Stand-in for the Android platform (Android.Util): nothing here has Android.
namespace Android.Util
{
    public class TypedValue : Java.Lang.Object
    {
        /// <summary>A dimension in pixels on the screen that metrics describes.</summary>
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
                case ComplexUnitType.Pt:
                    return value * metrics.Density * 160f / 72f;
                case ComplexUnitType.In:
                    return value * metrics.Density * 160f;
                case ComplexUnitType.Mm:
                    return value * metrics.Density * 160f / 25.4f;
                default:
                    return value;
            }
        }
    }
}
