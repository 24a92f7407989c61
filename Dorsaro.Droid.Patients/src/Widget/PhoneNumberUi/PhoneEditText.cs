/*
 * EditText whose selection is clamped so it never goes past the editable end of the phone number
 * or past position 21.
 */
using Android.Content;
using Android.Runtime;
using Android.Util;
using Dorsaro.Droid.Common.Widget;
using Math = System.Math;

namespace Dorsaro.Droid.Patients.Widget.PhoneNumberUi
{
    public class PhoneEditText : VTextInputEditText
    {
        protected PhoneEditText(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public PhoneEditText(Context context) : base(context)
        {
        }

        public PhoneEditText(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public PhoneEditText(Context context, IAttributeSet attrs, int defStyleAttr) : base(context, attrs, defStyleAttr)
        {
        }

        protected override void OnSelectionChanged(int selStart, int selEnd)
        {
            var lastUnderscoreOfSpace = AddPhoneNumberUiEditText.FindLastUnderscoreOrSpace(Text);
            var setPos = Math.Min(Math.Max(lastUnderscoreOfSpace, 0), 21);

            var changedSelection = false;

            // A full 21-character number with no placeholder left is the one case where the
            // selection is not restricted.
            if (Text != null && lastUnderscoreOfSpace < 0 && Text.Length == 21)
            {
                base.OnSelectionChanged(selStart, selEnd);
                return;
            }

            if (selStart > setPos)
            {
                selStart = setPos;
                changedSelection = true;
            }

            if (selEnd > setPos)
            {
                selEnd = setPos;
                changedSelection = true;
            }

            // SetSelection re-enters this method with the clamped values, which then pass through
            // unchanged.
            if (changedSelection)
            {
                SetSelection(selStart, selEnd);
            }

            base.OnSelectionChanged(selStart, selEnd);
        }
    }
}
