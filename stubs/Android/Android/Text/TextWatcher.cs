// Stand-in for the Android platform (Android.Text): nothing here has Android.
using Java.Lang;

namespace Android.Text
{
    /// <summary>Told before, while and after an edit field's text changes.</summary>
    public interface ITextWatcher : Android.Runtime.IJavaObject
    {
        void BeforeTextChanged(ICharSequence s, int start, int count, int after);

        void OnTextChanged(ICharSequence s, int start, int before, int count);

        void AfterTextChanged(IEditable s);
    }
}
