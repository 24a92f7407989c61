/*
 * An alert with a title, a message and one or two buttons; each button runs its action (if any)
 * and closes the alert.
 */
using System;
using Android.App;
using Android.OS;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace Dorsaro.Droid.Common.Dialogs
{
    public class VAlertDialog : DialogFragment
    {
        private readonly string _title;
        private readonly string _bodyMessage;
        private readonly string _buttonTextOk;
        private readonly Action _actionOk;
        private readonly string _buttonTextCancel;
        private readonly Action _actionCancel;

        public VAlertDialog(string title, string bodyMessage, string buttonText, Action action)
        {
            _title = title;
            _bodyMessage = bodyMessage;
            _buttonTextOk = buttonText;
            _actionOk = action;
        }

        /// <summary>
        /// Two-button form. The one-button constructor leaves the cancel text null, which is what
        /// hides the negative button.
        /// </summary>
        public VAlertDialog(string title, string bodyMessage, string buttonTextOk, Action actionOk, string buttonTextCancel, Action actionCancel)
            : this(title, bodyMessage, buttonTextOk, actionOk)
        {
            _buttonTextCancel = buttonTextCancel;
            _actionCancel = actionCancel;
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var builder = new AlertDialog.Builder(Activity)
                .SetTitle(_title)
                .SetMessage(_bodyMessage)
                .SetPositiveButton(_buttonTextOk, (sender, e) => _actionOk?.Invoke());

            // The check is on the text, not the action. A cancel text with no action still gives a
            // button that just closes, and an action with no text gets no button.
            if (_buttonTextCancel != null)
            {
                builder.SetNegativeButton(_buttonTextCancel, (sender, e) => _actionCancel?.Invoke());
            }

            return builder.Create();
        }
    }
}
