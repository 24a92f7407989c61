/*
 * Binds a colour to the outline of a text input layout ("BorderTint"); views set it directly
 * through BorderColorSet.
 */
using Google.Android.Material.TextField;
using MvvmCross.Platforms.Android.Binding.Target;
using Color = System.Drawing.Color;

namespace Dorsaro.Droid.Common.Bindings
{
    public class BorderTintBinding : MvxAndroidTargetBinding<TextInputLayout, Color>
    {
        public BorderTintBinding(TextInputLayout target)
            : base(target)
        {
        }

        public static void BorderColorSet(Color color, TextInputLayout layout)
        {
            if (layout != null)
            {
                layout.BoxStrokeColor = color.ToArgb();
            }
        }

        protected override void SetValueImpl(TextInputLayout target, Color value)
        {
            BorderColorSet(value, target);
        }
    }
}
