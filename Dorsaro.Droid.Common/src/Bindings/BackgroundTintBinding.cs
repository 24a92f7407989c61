/*
 * Binds a colour to the background tint of an edit text ("BackgroundTint").
 */
using Android.Content.Res;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.Target;
using Color = System.Drawing.Color;

namespace Dorsaro.Droid.Common.Bindings
{
    public class BackgroundTintBinding : MvxAndroidTargetBinding<EditText, Color>
    {
        public BackgroundTintBinding(EditText target)
            : base(target)
        {
        }

        protected override void SetValueImpl(EditText target, Color value)
        {
            target.BackgroundTintList = ColorStateList.ValueOf(new Android.Graphics.Color(value.ToArgb()));
        }
    }
}
