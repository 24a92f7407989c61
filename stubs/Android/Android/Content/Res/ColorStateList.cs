// Stand-in for the Android platform (Android.Content.Res): nothing here has Android.
namespace Android.Content.Res
{
    /// <summary>Colours for view states; ValueOf makes one colour for every state.</summary>
    public class ColorStateList : Java.Lang.Object
    {
        private ColorStateList(Android.Graphics.Color defaultColor)
        {
            DefaultColor = defaultColor.ToArgb();
        }

        public int DefaultColor { get; }

        public static ColorStateList ValueOf(Android.Graphics.Color color)
        {
            return new ColorStateList(color);
        }
    }
}
