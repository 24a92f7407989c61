/*
 * Binds whether a text view's text is underlined ("TextUnderline").
 */
using Android.Graphics;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;

namespace Dorsaro.Droid.Common.Bindings
{
    public class TextUnderlineBinding : MvxAndroidTargetBinding<TextView, bool>
    {
        public TextUnderlineBinding(TextView target)
            : base(target)
        {
        }

        protected override void SetValueImpl(TextView target, bool value)
        {
            // Sets or clears only the underline bit, so other paint flags on the view stay as they
            // are; setting true twice leaves it set.
            target.PaintFlags = value ? target.PaintFlags | PaintFlags.UnderlineText : target.PaintFlags & ~PaintFlags.UnderlineText;
        }
    }
}
