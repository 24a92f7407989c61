/*
 * Tints the underline (background) of an edit field.
 */
using Android.Content.Res;
using Android.Graphics;
using Android.Widget;

namespace Dorsaro.Droid.Common.Helpers
{
    public static class EditTextExtensions
    {
        public static void SetEditTextTint(this EditText editText, Color color)
        {
            editText.BackgroundTintList = ColorStateList.ValueOf(color);
        }
    }
}
