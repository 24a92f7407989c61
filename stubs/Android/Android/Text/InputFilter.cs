// Stand-in for the Android platform (Android.Text): nothing here has Android.
using Java.Lang;

namespace Android.Text
{
    /// <summary>
    /// Checks text going into a field: returns what goes in instead of source[start..end), or null
    /// to take it as it is.
    /// </summary>
    public interface IInputFilter : Android.Runtime.IJavaObject
    {
        ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend);
    }

    /// <summary>Keeps a field's text to at most a number of characters.</summary>
    public class InputFilterLengthFilter : Java.Lang.Object, IInputFilter
    {
        private readonly int _max;

        public InputFilterLengthFilter(int max)
        {
            _max = max;
        }

        public ICharSequence FilterFormatted(ICharSequence source, int start, int end, ISpanned dest, int dstart, int dend)
        {
            var keep = _max - (dest.Length() - (dend - dstart));
            if (keep <= 0)
                return new String(string.Empty);
            if (keep >= end - start)
                return null;

            return new String(source.ToString().Substring(start, keep));
        }
    }
}
