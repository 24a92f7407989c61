/*
 * Click listener for the phone editor: when a tap leaves the cursor past the editable end found by
 * FindLastUnderscoreOrSpace, it moves the cursor back there, capped at 21.
 */
using Android.Views;
using Android.Widget;
using Java.Lang;

namespace Dorsaro.Droid.Patients.Widget.PhoneNumberUi
{ 
    public class PhoneClickLister : Object, View.IOnClickListener
    {
        private EditText _editText;

        public PhoneClickLister(EditText editText)
        {
            _editText = editText;
        }

        public void OnClick(View v)
        {
            if (_editText.Text != null)
            {
                var underscorePos = AddPhoneNumberUiEditText.FindLastUnderscoreOrSpace(_editText.Text);
                if (underscorePos >= 0 && _editText.SelectionStart > underscorePos)
                {
                    _editText.SetSelection(Math.Min(underscorePos, 21));
                }
            }
        }
    }
}
