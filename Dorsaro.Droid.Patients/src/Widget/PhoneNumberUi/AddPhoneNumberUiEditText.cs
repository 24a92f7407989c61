/*
 * Adds phone number editing to an existing EditText by installing a PhoneTextWatcher and a
 * PhoneClickLister and handling the field's text and focus events here. After each change, the
 * text is made to start with a single '+', is reformatted with ViewModelHelpers.FormatPhoneNumber
 * while the field is focused, and the cursor is moved by the length change. Losing focus trims the
 * trailing underscore part and runs Command; gaining focus fills in a starting prefix. Initialise
 * must be called before Dismiss, which undoes it.
 */
using System;
using Android.Content.Res;
using Android.Runtime;
using PatientsCore;
using Android.Widget;
using System.Windows.Input;

namespace Dorsaro.Droid.Patients.Widget.PhoneNumberUi
{
    public class AddPhoneNumberUiEditText
    {
        /// <summary>
        /// Mirrors the editor's focus state; PhoneEditor_AfterTextChanged only rewrites the text
        /// while this is true.
        /// </summary>
        private bool _phoneEditorFocus;

        private PhoneTextWatcher _phoneEditorTextWatcher;

        private PhoneClickLister _phoneEditorClickLister;

        private Resources _resources;

        private ICommand _command;

        private EditText _phoneEditor;

        public Resources Resources { get => _resources; set => _resources = value; }
        public ICommand Command { get => _command; set => _command = value; }
        public EditText PhoneEditor { get => _phoneEditor; set => _phoneEditor = value; }

        public AddPhoneNumberUiEditText(Resources resources, ICommand command, EditText phoneEditor)
        {
            _resources = resources;
            _command = command;
            _phoneEditor = phoneEditor;
        }

        /// <summary>
        /// Must run once before typing is handled; each extra call adds another set of listeners.
        /// </summary>
        public void Initialise()
        {
            _phoneEditorTextWatcher = new PhoneTextWatcher(_phoneEditor);
            _phoneEditor.AddTextChangedListener(_phoneEditorTextWatcher);

            _phoneEditor.AfterTextChanged += PhoneEditor_AfterTextChanged;

            _phoneEditor.FocusChange += PhoneEditor_FocusChange;

            _phoneEditorClickLister = new PhoneClickLister(_phoneEditor);
            _phoneEditor.SetOnClickListener(_phoneEditorClickLister);
        }

        /// <summary>
        /// Undoes Initialise and relies on it having run, because it removes the watcher that
        /// Initialise created.
        /// </summary>
        public void Dismiss()
        {
            _phoneEditor.FocusChange -= PhoneEditor_FocusChange;
            _phoneEditor.AfterTextChanged -= PhoneEditor_AfterTextChanged;
            _phoneEditor.RemoveTextChangedListener(_phoneEditorTextWatcher);
            _phoneEditor.SetOnClickListener(null);
        }

        /// <summary>
        /// Rewrites the text so it begins with exactly one '+' and is formatted, then restores the
        /// cursor. afterTextLengthDiff tracks how far the characters before the cursor have
        /// shifted, so the caret stays after the same digit.
        /// </summary>
        private void PhoneEditor_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (sender == null)
            {
                return;
            }

            var addEditText = sender as EditText;
            var currText = addEditText.Text;
            var rememberPosition = addEditText.SelectionStart;

            var afterText = currText;
            var afterTextLengthDiff = 0;

            if (string.IsNullOrEmpty(afterText))
            {
                return;
            }

            // Fix '+' sign on first position
            if (afterText[0] != '+')
            {
                afterText = "+" + afterText;
                afterTextLengthDiff++;
            }

            var firstSign = afterText[0];

            var afterTextWithoutPlus = afterText.Substring(1, afterText.Length - 1).Replace("+", "");

            // Subtracts one for each '+' removed after the first character. For example, "+4+1"
            // with the cursor at 4 becomes "+41", the shift is -1, and the text before the cursor
            // is "+41".
            afterTextLengthDiff -= afterText.Length - 1 - afterTextWithoutPlus.Length;
            afterText = firstSign + afterTextWithoutPlus;

            // The part up to the cursor is formatted on its own, so the formatting characters
            // added or removed before the cursor can be counted.
            var textToPosition = afterText.Substring(0, rememberPosition + afterTextLengthDiff);

            // Format when a user adds an unformatted PhoneNumber
            var formattedTextToPosition = ViewModelHelpers.FormatPhoneNumber(textToPosition);

            var formattedTextToPositionLengthDiff = formattedTextToPosition.Length - textToPosition.Length;

            afterTextLengthDiff += formattedTextToPositionLengthDiff;

            // Format whole Text
            afterText = ViewModelHelpers.FormatPhoneNumber(afterText);

            // Assigning Text raises this event again, and this comparison ends the cycle once
            // formatting leaves the text unchanged.
            if (afterText != currText)
            {
                if (_phoneEditorFocus)
                {
                    afterText = ViewModelHelpers.FormatPhoneNumber(afterText);
                    addEditText.Text = afterText;
                    addEditText.SetSelection(rememberPosition + afterTextLengthDiff);
                }
            }
        }

        private void PhoneEditor_FocusChange(object sender, Android.Views.View.FocusChangeEventArgs e)
        {
            _phoneEditorFocus = e.HasFocus;

            if (!e.HasFocus)
            {
                // Remove all underscores before going to the next ViewModel
                if (_phoneEditor.Text != null)
                {
                    var firstUnderscore = FindLastUnderscoreOrSpace(_phoneEditor.Text);
                    // A result of 0 or less means there is nothing to trim, so the whole text is
                    // kept.
                    var trimPos = firstUnderscore > 0 ? firstUnderscore : _phoneEditor.Text.Length;
                    _phoneEditor.Text = _phoneEditor.Text.Substring(0, trimPos);
                }

                // Command runs on every loss of focus, even when the text was null.
                _command.Execute(null);
            }
            else
            {
                if (_phoneEditor.Text == string.Empty)
                {
                    // An empty field is seeded with a fixed prefix, so typing continues after it.
                    _phoneEditor.SetText("+41 7", TextView.BufferType.Normal);
                }
                else
                {
                    _phoneEditor.Text = ViewModelHelpers.FormatPhoneNumber(_phoneEditor.Text);
                }

                // Set the cursor position first non underscore or space character
                var firstUnderscore = FindLastUnderscoreOrSpace(_phoneEditor.Text);
                if (firstUnderscore <= 0)
                {
                    return;
                }

                // The cursor goes to the found position, limited by the text length and by the
                // 21-character cap these widgets share.
                var setPos = Math.Min(firstUnderscore, Java.Lang.Math.Min(_phoneEditor.Text.Length, 21));
                _phoneEditor.SetSelection(setPos);
            }
        }

        /// <summary>
        /// Finds where the editable part of the number ends. It returns 0 for null or empty text,
        /// the index of the first underscore if there is one, and otherwise the index of the last
        /// space unless a digit follows it. With nothing found it returns the length if that is
        /// under 21, else -1. For example, "+41 79_" gives 6, "+41 79" gives 6 (its length), and
        /// "+41 " gives 3.
        /// </summary>
        public static int FindLastUnderscoreOrSpace(string text)
        {
            if (string.IsNullOrEmpty(text))
            {
                return 0;
            }

            var index = text.IndexOf("_", StringComparison.Ordinal);

            if (index == -1)
            {
                index = text.LastIndexOf(" ", StringComparison.Ordinal);

                // A space in the last position is kept as the result. With no space, index is -1
                // and text[0] is checked, which leaves -1 either way.
                if (index < text.Length - 1)
                {
                    if (char.IsNumber(text[index + 1]))
                    {
                        index = -1;
                    }
                }
            }

            if (index == -1 && text.Length < 21)
            {
                return text.Length;
            }

            return index;
        }
    }
}
