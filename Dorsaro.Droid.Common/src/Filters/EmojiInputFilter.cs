/*
 * Keeps emoji and other pictographic symbols out of a text field: an input that holds one is
 * dropped whole.
 */
using System.Globalization;
using Android.Text;
using Java.Lang;

namespace Dorsaro.Droid.Common.Filters
{
    public class EmojiInputFilter : Object, IInputFilter
    {
        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var text = source?.ToString() ?? string.Empty;
            for (var i = start; i < end && i < text.Length; i++)
            {
                var category = char.GetUnicodeCategory(text[i]);
                if (category == UnicodeCategory.Surrogate || category == UnicodeCategory.OtherSymbol)
                {
                    return new String(string.Empty);
                }
            }

            return null;
        }
    }
}
