// Stand-in for the Android platform (Android.Text): nothing here has Android.
// Text with markup spans (e.g. underline) over stretches of it; the spans are only kept.
using System.Collections;
using System.Collections.Generic;

namespace Android.Text
{
    public class SpannableString : Java.Lang.Object, ISpannable
    {
        private readonly string _text;
        private readonly List<(Java.Lang.Object What, int Start, int End)> _spans = new List<(Java.Lang.Object, int, int)>();

        public SpannableString(string source)
        {
            _text = source ?? string.Empty;
        }

        public int Length()
        {
            return _text.Length;
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            if (start < 0 || end > _text.Length || start > end)
                throw new Java.Lang.IndexOutOfBoundsException($"setSpan ({start} ... {end}) ends beyond length {_text.Length}");

            _spans.Add((what, start, end));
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
