// Stand-in for the Android platform (Android.Text): nothing here has Android.
// Html.FromHtml keeps the text of the markup (tags dropped, entities decoded, <br> and block
// ends as line breaks), as the spanned text Android makes shows it.
using System.Collections;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Java.Lang;

namespace Android.Text
{
    public interface ISpanned : ICharSequence
    {
    }

    public interface ISpannable : ISpanned
    {
    }

    public enum FromHtmlOptions
    {
        ModeLegacy = 0,
    }

    public sealed class Html : Java.Lang.Object
    {
        private static readonly Regex _lineBreaks = new Regex(@"<br\s*/?>|</p>|</div>", RegexOptions.IgnoreCase);
        private static readonly Regex _tags = new Regex("<[^>]*>");

        public static ISpanned FromHtml(string source, FromHtmlOptions flags)
        {
            var text = _tags.Replace(_lineBreaks.Replace(source ?? string.Empty, "\n"), string.Empty);
            return new SpannedString(WebUtility.HtmlDecode(text).TrimEnd('\n'));
        }

        public static ISpanned FromHtml(string source)
        {
            return FromHtml(source, FromHtmlOptions.ModeLegacy);
        }

        private sealed class SpannedString : Java.Lang.Object, ISpannable
        {
            private readonly string _text;

            public SpannedString(string text)
            {
                _text = text;
            }

            public int Length()
            {
                return _text.Length;
            }

            public IEnumerator<char> GetEnumerator()
            {
                return _text.GetEnumerator();
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }

            public override string ToString()
            {
                return _text;
            }
        }
    }
}
