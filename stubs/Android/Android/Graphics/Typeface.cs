// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    /// <summary>A font face; there are no font files here, so it is only passed around.</summary>
    public partial class Typeface : Java.Lang.Object
    {
        private Typeface(string familyName, TypefaceStyle style)
        {
            FamilyName = familyName;
            Style = style;
        }

        internal string FamilyName { get; }

        public TypefaceStyle Style { get; }

        public static Typeface Create(string familyName, TypefaceStyle style)
        {
            return new Typeface(familyName, style);
        }
    }
}
