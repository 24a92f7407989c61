// Stand-in for the Android platform (Android.Views): nothing here has Android.
// How a view looks: kept to be read back, as nothing is drawn.
using Android.Graphics;

namespace Android.Views
{
    public partial class View
    {
        public bool Activated { get; set; }

        public PorterDuff.Mode BackgroundTintMode { get; set; }

        public Color BackgroundColor { get; private set; }

        public float TranslationX { get; set; }

        public TextAlignment TextAlignment { get; set; } = TextAlignment.Gravity;

        public void SetBackgroundColor(Color color)
        {
            BackgroundColor = color;
        }
    }
}
