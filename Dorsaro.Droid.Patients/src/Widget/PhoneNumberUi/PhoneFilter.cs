/*
 * Input filter for phone fields: any inserted text containing a character other than a digit, '+'
 * or space is dropped whole; otherwise it is kept unchanged.
 */
using System.Linq;
using Android.Text;
using Java.Lang;

namespace Dorsaro.Droid.Patients.Widget.PhoneNumberUi
{
    public class PhoneFilter : Object, IInputFilter
    {
        private const string BlockCharacters = "*#";

        private const string AllowedCharacters = "0123456789+ ";

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            if (source != null && source.ToString().Any(ch => BlockCharacters.Contains(ch) || !AllowedCharacters.Contains(ch)))
            {
                return new String(string.Empty);
            }

            return source;
        }
    }
}
