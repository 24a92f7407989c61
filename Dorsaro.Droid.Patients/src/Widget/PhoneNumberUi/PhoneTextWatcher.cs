/*
 * Watcher that caps the phone text at 21 characters, not counting underscores, and keeps the
 * cursor from passing the editable end. BeforeTextChanged records the old text and the predicted
 * cursor, and OnTextChanged acts on them.
 */
using Android.Text;
using Android.Widget;
using Java.Lang;
using Math = Java.Lang.Math;

namespace Dorsaro.Droid.Patients.Widget.PhoneNumberUi
{
    public class PhoneTextWatcher : Object, ITextWatcher, INoCopySpan
    {
        private EditText _editText;

        private string _beforeText;

        private int _cursorPosition = int.MinValue;

        public PhoneTextWatcher(EditText editText)
        {
            _editText = editText;
            _beforeText = string.Empty;
        }

        public void AfterTextChanged(IEditable s)
        {
            // nothing to do
        }

        public void BeforeTextChanged(ICharSequence s, int start, int count, int after)
        {
            _beforeText = s?.ToString();

            // Predicts the cursor position after the edit; for example, cursor 5 with one
            // character inserted (after 1, count 0) gives 6.
            _cursorPosition = _editText.SelectionStart + after - count;
        }

        public void OnTextChanged(ICharSequence s, int start, int before, int count)
        {
            var rememberStart = Math.Max(0, _cursorPosition);

            var newText = s?.ToString().Replace("_", "");
            var oldText = _beforeText?.Replace("_", "");

            if (newText != null && oldText != null && newText.Length > oldText.Length)
            {
                // Growth past 21 characters restores the old text, and that assignment re-enters
                // this watcher.
                if (newText.Length > 21)
                {
                    _editText.Text = _beforeText;
                    _editText.SetSelection(Math.Min(rememberStart, 21));
                }
            }

            var lastUnderscoreOrSpace = AddPhoneNumberUiEditText.FindLastUnderscoreOrSpace(s?.ToString());

            if (_cursorPosition > lastUnderscoreOrSpace && lastUnderscoreOrSpace > 0)
            {
                _editText.SetSelection(Math.Max(0, lastUnderscoreOrSpace));
            }
        }
    }
}
