/*
 * Shows the screen where the patient enters an email to ask for a password reset. OnCreateView
 * inflates the layout, limits what the email field accepts, and attaches a click handler on the
 * send button and a focus handler on the email field; OnDestroyView removes both. Focusing the
 * field hides the error text and resets the field's border colour, while tapping the button drops
 * focus from the field, hides the keyboard and then runs the view model's
 * DoPasswordResetConfirmation command.
 */
using System;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore;
using PatientsCore;
using Dorsaro.Droid.Common.Filters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Common.Views;
using PatientsCore.ViewModels.Implementation;
using Google.Android.Material.TextField;
using VColors = Dorsaro.Droid.Common.Helpers.VColors;
using BorderTintBinding = Dorsaro.Droid.Common.Bindings.BorderTintBinding;

namespace Dorsaro.Droid.Patients.Views.ForgetPassword
{
    /// <summary>
    /// ForgetPassword view.
    /// </summary>
    [Register("patientsdroid.views.ForgetPasswordView")]
    public class ForgetPasswordView : BaseGenericPatientFragment<ForgetPasswordViewModel>
    {

        #region Members

        Android.Views.View _view;

        Button _doConfirmation;
        EditText _emailEditText;
        TextInputLayout _emailTil;
        TextView _errorTextView;

        #endregion

        #region Overrides

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            this.HasOptionsMenu = true;
            MustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            _view = this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.p_fragment_forget_password);

            _doConfirmation = _view.FindViewById<Button>(Resource.Id.btnSendResetInstruction);
            _emailTil = _view.FindViewById<TextInputLayout>(Resource.Id.emailTil);
            _errorTextView = _view.FindViewById<TextView>(Resource.Id.errorTextView);
            if (_errorTextView != null)
            {
                // The text lies under the confirmation screen's key, out of the layout's reach.
                _errorTextView.Text = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ErrorMessageInvalidEmail");
            }
            if (_doConfirmation != null)
            {
                _doConfirmation.Click += DoPasswordResetConfirmation_Click;
            }

            _emailEditText = _view.FindViewById<EditText>(Resource.Id.emailEditText);
            // SetFilters replaces any filters the field already had, so the emoji filter is the
            // only one left on it.
            _emailEditText?.SetFilters(new Android.Text.IInputFilter[]
            {
                new EmojiInputFilter(),
            });

            if (_emailEditText != null)
            {
                _emailEditText.FocusChange += EmailEditTextOnFocusChange;
            }

            return _view;
        }

        /// <summary>
        /// Only gaining focus acts: the error text is hidden and the border goes back to gray, so a
        /// shown error clears as soon as the user returns to the field. Losing focus changes
        /// nothing.
        /// </summary>
        private void EmailEditTextOnFocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                if (_errorTextView != null)
                {
                    _errorTextView.Visibility = ViewStates.Gone;
                }

                BorderTintBinding.BorderColorSet(VColors.VNewGray, _emailTil);
            }
        }

        public override void OnDestroyView()
        {
            // The base runs first; both handlers are still removed because the fields keep their
            // view references.
            base.OnDestroyView();
            if (_doConfirmation != null)
            {
                _doConfirmation.Click -= DoPasswordResetConfirmation_Click;
            }

            if (_emailEditText != null)
            {
                _emailEditText.FocusChange -= EmailEditTextOnFocusChange;
            }
        }

        private void DoPasswordResetConfirmation_Click(object sender, EventArgs e)
        {
            // Focus moves to the button so the field gives it up; the focus change this raises
            // does not hide the error text, because only gaining focus does that.
            _emailEditText?.ClearFocus();
            _doConfirmation?.RequestFocus();
            if (Activity != null)
            {
                // The keyboard is hidden only when the fragment is attached to an activity, while
                // the command below runs either way.
                RootActivity<PatientsRootViewModel, SplashScreen>.HideKeyboard(Activity);
            }
            ViewModel.DoPasswordResetConfirmation.Execute(null);
        }

        #endregion
    }
}
