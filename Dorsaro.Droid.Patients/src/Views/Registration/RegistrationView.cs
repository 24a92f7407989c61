/*
 * Hosts the patient registration form and connects its phone, email, password and confirm-password
 * editors and the terms checkbox to the RegistrationViewModel. Validation runs through the view
 * model's check commands at three points: when a field loses focus, when a field becomes empty,
 * and on submit. Gaining focus hides that field's error view and resets its border and tint to
 * gray. The IME Next key moves focus from phone to email to password to confirm-password to the
 * checkbox row, and Done hides the keyboard and parks focus on the outer registration layout.
 * Editor-action delegates are kept in fields so OnDestroyView can remove the same instances, and
 * the password-visibility icons are found by walking each TextInputLayout's child views.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.CheckBox;
using Google.Android.Material.TextField;
using MvvmCross;
using MvvmCross.Platforms.Android.Presenters;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Implementation;
using System;
using System.Linq;
using Android.OS;
using Android.Util;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.Core.Content;
using CommonCore.ViewModels.Implementation;
using Google.Android.Material.Internal;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Bindings;
using Dorsaro.Droid.Common.Filters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Interfaces;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Widget.PhoneNumberUi;
using ColorStateList = Android.Content.Res.ColorStateList;

namespace Dorsaro.Droid.Patients.Views.Registration
{
    [Register("PatientsDroid.views.RegistrationView")]
    public class RegistrationView : BaseGenericPatientFragment<PatientsCore.ViewModels.Implementation.RegistrationViewModel>, IRootFragment
    {
        View _view;
        /// <summary>
        /// Set in OnCreate and cleared in the first OnCreateView, so ViewModel.OnNavigatedTo runs
        /// once per fragment instance.
        /// </summary>
        bool _mustInitializeVm;
        EditText _emailEditor;
        EditText _passwordEditor;
        EditText _passwordConfirmEditor;
        LinearLayout _checkboxLayout;
        Button _registrationButton;
        TextInputLayout _passwordTextInputLayout;
        TextView _emailErrorView;
        TextView _passwordErrorView;
        TextView _passwordConfirmErrorView;
        TextView _checkboxConfirmError;
        TextView _phoneErrorView;
        EditText _phoneEditor;
        /// <summary>
        /// Acts as a focus sink: focus moves here on Done, and its focus handler hides the soft
        /// keyboard.
        /// </summary>
        View _registrationLayout;
        AddPhoneNumberUiEditText _addPhoneNumberUiEditText;

        /// <summary>
        /// Each lambda captures a different next view. Keeping them in fields allows OnDestroyView
        /// to unsubscribe the exact delegate instances that were added.
        /// </summary>
        private EventHandler<TextView.EditorActionEventArgs> _emailEditorAction;
        private EventHandler<TextView.EditorActionEventArgs> _phoneEditorAction;
        private EventHandler<TextView.EditorActionEventArgs> _passEditorAction;
        private EventHandler<TextView.EditorActionEventArgs> _confPassEditorAction;


        TextInputLayout _phoneInputLayout;
        TextInputLayout _emailInputLayout;
        TextInputLayout _passInputLayout;
        TextInputLayout _confpassInputLayout;

        MaterialCheckBox _checkbox;

        CheckableImageButton _togglePasswordButton;
        CheckableImageButton _toggleConfirmPasswordButton;

        /// <summary>
        /// Caret position stored when the confirm-password editor is clicked. ToggleButtonOnPress
        /// restores it, clamped to the text length, after switching input type on either password
        /// editor.
        /// </summary>
        int _selection;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _mustInitializeVm = true;
            HasOptionsMenu = true;
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // When a view is rebuilt without a new OnCreate, such as on a return through the back
            // stack, the flag is already false and OnNavigatedTo is not called again.
            if (_mustInitializeVm)
            {
                ViewModel.OnNavigatedTo();
                _mustInitializeVm = false;
            }

            _view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.registration_layout);

            _phoneEditor = _view?.FindViewById<EditText>(Resource.Id.phone_editor);

            // Most of the form wiring is nested under this check. A layout without the phone
            // editor gets none of the filters, validation handlers or IME chaining set up here.
            if (_phoneEditor != null)
            {
                _phoneEditor.Hint = PatientsCore.PatientConstants.PhoneNumberInitialMask;

                _emailEditor = _view.FindViewById<EditText>(Resource.Id.email_editor);
                _emailEditor?.SetFilters(new IInputFilter[] { new EmojiInputFilter() });

                _passwordEditor = _view.FindViewById<EditText>(Resource.Id.password_editor);
                // Passwords reject emoji and are capped at 32 characters. A length filter drops
                // characters beyond the cap rather than flagging them.
                _passwordEditor?.SetFilters(new IInputFilter[] { new EmojiInputFilter(), new InputFilterLengthFilter(32) });

                _passwordConfirmEditor = _view.FindViewById<EditText>(Resource.Id.password_confirm_editor);
                _passwordConfirmEditor?.SetFilters(new IInputFilter[] { new EmojiInputFilter(), new InputFilterLengthFilter(32) });
                _registrationButton = _view.FindViewById<Button>(Resource.Id.registration_button);

                _checkbox = _view.FindViewById<MaterialCheckBox>(Resource.Id.checkbox);
                if (_checkbox != null)
                {
                    // Tinting with transparent in Add mode adds nothing, so the drawable keeps its
                    // own colours. CheckboxOnClick reapplies this same look to undo the red tint
                    // set by SubmitClickEvent.
                    _checkbox.UseMaterialThemeColors = false;
                    _checkbox.ButtonTintMode = PorterDuff.Mode.Add;
                    _checkbox.BackgroundTintMode = PorterDuff.Mode.Add;
                    _checkbox.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                    _checkbox.ButtonTintList = ColorStateList.ValueOf(Color.Transparent);
                    _checkbox.Click += CheckboxOnClick;
                }

                _emailErrorView = _view.FindViewById<TextView>(Resource.Id.email_error_text_view);
                _passwordErrorView = _view.FindViewById<TextView>(Resource.Id.password_error_text_view);
                _passwordConfirmErrorView = _view.FindViewById<TextView>(Resource.Id.password_confirm_error_text_view);


                _registrationLayout = _view.FindViewById(Resource.Id.registration_linear_layout);
                if (_registrationLayout != null)
                {
                    // Focusing the outer layout hides the keyboard, which is why _EditorAction
                    // sends focus here on Done.
                    _registrationLayout.FocusChange += registrationLayout_FocusChange;
                }

                if (_registrationButton != null)
                {
                    _registrationButton.Click += SubmitClickEvent;
                }

                if (_passwordConfirmEditor != null)
                {
                    // Confirm-password gets two editor-action handlers. This one moves focus to
                    // the checkbox row on Done, and _confPassEditorAction, added below, then
                    // clears focus and requests it on the registration layout.
                    _passwordConfirmEditor.EditorAction += FinishEditEventl;

                    _passwordTextInputLayout = _view.FindViewById<TextInputLayout>(Resource.Id.password_text_input_layout);
                    if (_passwordTextInputLayout != null)
                    {
                        // Enables the layout's own error text, which PasswordFocusChange resets to
                        // empty when the field gains focus.
                        _passwordTextInputLayout.ErrorEnabled = true;
                    }

                    _phoneErrorView = _view.FindViewById<TextView>(Resource.Id.phone_error_text_view);

                    _checkboxLayout = _view.FindViewById<LinearLayout>(Resource.Id.checkbox_layout);
                    _checkboxConfirmError = _view.FindViewById<TextView>(Resource.Id.checkbox_confirm_error_text_view);

                    // SetFilters replaces the whole filter array, so the phone editor uses
                    // PhoneFilter alone.
                    _phoneEditor.SetFilters(new IInputFilter[] { new PhoneFilter() });

                    if (_checkboxLayout != null)
                    {
                        // Next on confirm-password lands on this row, and its focus handler hides
                        // the keyboard.
                        _checkboxLayout.FocusChange += CheckFocus;
                    }

                    if (_emailEditor != null)
                    {
                        _emailEditor.FocusChange += EmailFocusChange;

                        // Focus and emptied-text validation for both password fields, and the
                        // email AfterTextChanged hook, are attached only when the email and
                        // password editors both exist.
                        if (_passwordEditor != null)
                        {
                            _passwordEditor.FocusChange += PasswordFocusChange;
                            _passwordConfirmEditor.FocusChange += PasswordConfirmFocusChange;
                            _emailEditor.AfterTextChanged += emailEditor_AfterTextChanged;
                            _passwordEditor.AfterTextChanged += passwordEditor_AfterTextChanged;
                        }
                        _passwordConfirmEditor.AfterTextChanged += passwordConfirmEditor_AfterTextChanged;
                        // The helper receives the phone check command and the editor, and it is
                        // dismissed in OnDestroyView. A phone number already held by the view
                        // model is written back only after the helper is initialised.
                        _addPhoneNumberUiEditText = new AddPhoneNumberUiEditText(Resources, ViewModel.CheckPhoneCommand, _phoneEditor);
                        _addPhoneNumberUiEditText.Initialise();
                        if (!String.IsNullOrEmpty(ViewModel.PhoneNumber))
                            _phoneEditor.Text = ViewModel.PhoneNumber;

                        // Next on the phone field moves focus to email. This delegate is created
                        // only when the email editor exists.
                        _phoneEditorAction = (o, e) => _EditorAction(o, e, _emailEditor);
                    }

                    // Next moves focus from email to password and from password to
                    // confirm-password. Confirm-password's Next target, set below, is the checkbox
                    // row.
                    _emailEditorAction = (o, e) => _EditorAction(o, e, _passwordEditor);
                    _passEditorAction = (o, e) => _EditorAction(o, e, _passwordConfirmEditor);

                }
                _confPassEditorAction = (o, e) => _EditorAction(o, e, _checkboxLayout);

                //Connecting "Next" and "Done" buttons and adding to corresponding fields
                if (_emailEditor != null)
                {
                    _emailEditor.EditorAction += _emailEditorAction;
                }
                _phoneEditor.EditorAction += _phoneEditorAction;
                _phoneEditor.FocusChange += _phoneEditor_FocusChange;
                // Makes the keyboard show a Next key for the phone field, which _EditorAction
                // turns into a move to email.
                _phoneEditor.ImeOptions = ImeAction.Next;
            }

            if (_passwordEditor != null)
            {
                _passwordEditor.EditorAction += _passEditorAction;
                if (_passwordConfirmEditor != null)
                {
                    _passwordConfirmEditor.EditorAction += _confPassEditorAction;

                    _passwordConfirmEditor.Click += _passwordConfirmEditor_Click;

                    RegisterForContextMenu(_passwordEditor);

                    //Autofill functionality
                    if ((int)Build.VERSION.SdkInt >= 26)
                    {
                        // Autofill attributes exist from API 26. Both password editors are tagged
                        // "password" and email is tagged "username" so autofill services can offer
                        // saved credentials.
                        _passwordEditor.ImportantForAutofill = ImportantForAutofill.Yes;
                        _passwordEditor?.SetAutofillHints("password");
                        _passwordConfirmEditor.ImportantForAutofill = ImportantForAutofill.Yes;
                        _passwordConfirmEditor?.SetAutofillHints("password");

                        if (_emailEditor != null)
                        {
                            _emailEditor.ImportantForAutofill = ImportantForAutofill.Yes;
                            _emailEditor.SetAutofillHints("username");
                        }
                    }
                }
            }

            // These lookups run even when the phone branch was skipped. _passInputLayout resolves
            // the same id as _passwordTextInputLayout.
            _phoneInputLayout = _view.FindViewById<TextInputLayout>(Resource.Id.phone_text_input_layout);
            _emailInputLayout = _view.FindViewById<TextInputLayout>(Resource.Id.email_text_input_layout);
            _passInputLayout = _view.FindViewById<TextInputLayout>(Resource.Id.password_text_input_layout);
            _confpassInputLayout = _view.FindViewById<TextInputLayout>(Resource.Id.password_confirm_text_input_layout);

            //Toggle password visibility
            _togglePasswordButton = (CheckableImageButton)FindEyePasswordButton(_passInputLayout);
            // Casting null yields null, so a missing layout or icon leaves the toggle field null
            // and its Touch hook below is skipped.
            _toggleConfirmPasswordButton = (CheckableImageButton)FindEyePasswordButton(_confpassInputLayout);

            if (_togglePasswordButton != null)
            {
                // Touch fires for every motion event on the icon, not only for a completed tap.
                // The handler leaves Handled false so the icon's own touch handling still runs.
                _togglePasswordButton.Touch += ToggleButtonOnPress;
            }

            if (_toggleConfirmPasswordButton != null)
            {
                _toggleConfirmPasswordButton.Touch += ToggleButtonOnPress;
            }

            return _view;
        }

        /// <summary>
        /// Depth-first search through nested ViewGroups that returns the first CheckableImageButton
        /// whose id matches the end-icon id and not the start-icon id. With both a start icon and
        /// an end icon present, the start icon is skipped and the end icon is returned. Returns
        /// null when viewGroup is null or no button matches.
        /// </summary>
        View FindEyePasswordButton(Android.Views.ViewGroup viewGroup)
        {
            if (viewGroup != null)
            {
                for (var i = 0; i < viewGroup.ChildCount; i++)
                {
                    var childView = viewGroup.GetChildAt(i);
                    if (childView is ViewGroup childViewGroup)
                    {
                        var result = FindEyePasswordButton(childViewGroup);
                        if (result != null)
                        {
                            return result;
                        }
                    }
                    else
                    {
                        if (childView is CheckableImageButton button)
                        {
                            // Both ids are looked up by name at run time against the current
                            // activity's package. GetIdentifier returns 0 when no resource has
                            // that name.
                            var startIconId = Resources.GetIdentifier("text_input_start_icon", "id", VApplicationServices.CurrentActivity?.PackageName);
                            var endIconId = Resources.GetIdentifier("text_input_end_icon", "id", VApplicationServices.CurrentActivity?.PackageName);

                            if (button.Id != startIconId && button.Id == endIconId)
                            {
                                return button;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Runs whether the box becomes checked or unchecked: it restores the transparent Add tint
        /// and hides the terms error shown by SubmitClickEvent.
        /// </summary>
        void CheckboxOnClick(object sender, EventArgs e)
        {
            if (_checkbox != null)
            {
                _checkbox.ButtonTintMode = PorterDuff.Mode.Add;
                _checkbox.BackgroundTintMode = PorterDuff.Mode.Add;
                _checkbox.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                _checkbox.ButtonTintList = ColorStateList.ValueOf(Color.Transparent);
            }

            if (_checkboxConfirmError != null)
            {
                _checkboxConfirmError.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Only clicks on the confirm field update _selection, so the password field's toggle
        /// reuses whatever value was last stored here.
        /// </summary>
        void _passwordConfirmEditor_Click(object sender, System.EventArgs e)
        {
            if (_passwordConfirmEditor != null)
                _selection = _passwordConfirmEditor.SelectionStart;
        }

        /// <summary>
        /// Shared IME handler for the form fields. On Done it hides the keyboard from the sender's
        /// window, clears the sender's focus and moves focus to the registration layout. On Next it
        /// focuses nextView when one was given.
        /// </summary>
        public void _EditorAction(object sender, TextView.EditorActionEventArgs e, View nextView)
        {
            if (e.ActionId == ImeAction.Done)
            {
                var context = ((View)sender)?.Context;
                if (context != null)
                {
                    var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
                    imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, 0);
                }
                ((View)sender)?.ClearFocus();
                // The touch-mode variant is also called so the layout can take focus while the
                // device is in touch mode.
                _registrationLayout?.RequestFocus();
                _registrationLayout?.RequestFocusFromTouch();
            }
            if (e.ActionId == ImeAction.Next && nextView != null)
            {
                nextView.RequestFocus();
            }
        }

        /// <summary>
        /// Removes the handlers held in fields, using the same delegate instances that were added,
        /// and dismisses the phone helper.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (_registrationButton != null)
            {
                _registrationButton.Click -= SubmitClickEvent;
            }


            if (_emailEditor != null)
            {
                _emailEditor.FocusChange -= EmailFocusChange;
                _emailEditor.AfterTextChanged -= emailEditor_AfterTextChanged;
                _emailEditor.EditorAction -= _emailEditorAction;
            }

            if (_passwordConfirmEditor != null)
            {
                _passwordConfirmEditor.EditorAction -= _confPassEditorAction;
                _passwordConfirmEditor.EditorAction -= FinishEditEventl;
                _passwordConfirmEditor.AfterTextChanged -= passwordConfirmEditor_AfterTextChanged;
            }

            if (_passwordEditor != null)
            {
                _passwordEditor.AfterTextChanged -= passwordEditor_AfterTextChanged;
                _passwordEditor.EditorAction -= _passEditorAction;
            }

            if (_phoneEditor != null)
            {
                _phoneEditor.EditorAction -= _phoneEditorAction;
                _phoneEditor.FocusChange -= _phoneEditor_FocusChange;
            }

            if (_checkbox != null)
            {
                _checkbox.Click -= CheckboxOnClick;
            }

            _addPhoneNumberUiEditText?.Dismiss();
        }

        /// <summary>
        /// Picks the editor by comparing the sender with _togglePasswordButton, so any other sender
        /// maps to the confirm-password editor. An unchecked icon switches the editor to visible
        /// text, and a checked icon switches it back to masked input.
        /// </summary>
        private void ToggleButtonOnPress(object sender, View.TouchEventArgs e)
        {
            e.Handled = false;
            var checkbableImage = (CheckableImageButton)sender;
            var editText = checkbableImage == _togglePasswordButton ? _passwordEditor : _passwordConfirmEditor;

            if (editText?.Text != null)
            {
                // Clamps the stored caret into the range from 0 to the text length. For example,
                // _selection 12 with an 8-character text gives 8, and -1 gives 0.
                int selection = System.Math.Min(System.Math.Max(0, _selection), editText.Text.Length);
                if (checkbableImage != null && !checkbableImage.Checked)
                {
                    editText.InputType = InputTypes.TextVariationVisiblePassword;
                    // Only the visible branch sets a typeface, so the masked branch keeps whatever
                    // face the editor has at that point.
                    editText.Typeface = FontHelper.FruLight;
                    editText.TransformationMethod = HideReturnsTransformationMethod.Instance;
                    editText.SetSelection(selection);
                }
                else
                {
                    editText.InputType = InputTypes.TextVariationPassword;
                    editText.TransformationMethod = PasswordTransformationMethod.Instance;
                    editText.SetSelection(selection);
                }
            }
        }

        /// <summary>
        /// The check runs on text change only when the field has become empty, so clearing the
        /// field shows its error at once. Other edits are validated on focus loss.
        /// </summary>
        void passwordConfirmEditor_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(_passwordConfirmEditor?.Text))
            {
                ViewModel.CheckConfirmPasswordCommand.Execute(null);
            }
        }

        private void registrationLayout_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            var context = ((View)sender)?.Context;
            if (context != null)
            {
                var imm = (InputMethodManager)context.GetSystemService(Context.InputMethodService);
                imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, 0);
            }
        }


        /// <summary>
        /// Gaining focus hides the phone error and resets the border and underline to gray. Losing
        /// focus turns a lone "+" into an empty string before the phone check, so a field left with
        /// only the prefix is validated as empty.
        /// </summary>
        private void _phoneEditor_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                if (_phoneErrorView != null)
                {
                    _phoneErrorView.Visibility = ViewStates.Gone;
                }
                SetBorderColor(_phoneInputLayout, VColors.VNewGray);
                _phoneEditor?.SetEditTextTint(new Color(VColors.VLightGray.R,
                                        VColors.VLightGray.G,
                                        VColors.VLightGray.B,
                                        VColors.VLightGray.A));
            }
            else
            {
                if (_phoneEditor?.Text == "+")
                {
                    _phoneEditor.Text = string.Empty;
                }

                ViewModel.CheckPhoneCommand.Execute(null);
            }
        }
        /// <summary>
        /// Same rule as confirm-password: only emptying the field triggers the password check here.
        /// </summary>
        void passwordEditor_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(_passwordEditor?.Text))
            {
                ViewModel.CheckPasswordCommand.Execute(null);
            }
        }
        /// <summary>
        /// Same rule for email: only emptying the field triggers the email check.
        /// </summary>
        void emailEditor_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (String.IsNullOrEmpty(_emailEditor?.Text))
            {
                ViewModel.CheckEmailCommand.Execute(null);
            }
        }

        void CheckFocus(object sender, View.FocusChangeEventArgs args)
        {
            if (args.HasFocus)
            {
                var imm = (InputMethodManager)Context?.GetSystemService(Context.InputMethodService);
                // NotAlways hides the keyboard only if it was not explicitly shown with the Always
                // flag.
                imm?.HideSoftInputFromWindow(_view?.WindowToken, HideSoftInputFlags.NotAlways);
            }
        }
        /// <summary>
        /// Both this handler and _confPassEditorAction run on Done. Setting Handled false reports
        /// the action as unconsumed, so the platform's default handling can still run.
        /// </summary>
        void FinishEditEventl(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Done)
            {
                _checkboxLayout?.RequestFocus();
            }
            e.Handled = false;
        }
        /// <summary>
        /// When the form is invalid, all four field checks run so that every error appears at once,
        /// and an unticked terms box is painted red with its error shown. When the form is valid,
        /// "_" mask placeholders are removed from the phone number before
        /// DoRegistrationConfirmation runs; for example "+12_34" becomes "+1234".
        /// </summary>
        void SubmitClickEvent(object sender, EventArgs eventArgs)
        {
            if (!ViewModel.IsRegistrationValid)
            {
                ViewModel.CheckEmailCommand.Execute(null);
                ViewModel.CheckConfirmPasswordCommand.Execute(null);
                ViewModel.CheckPasswordCommand.Execute(null);
                ViewModel.CheckPhoneCommand.Execute(null);

                if (!ViewModel.IsTermsAndConditionsAgreed)
                {
                    Color _red = new Color(VColors.VRed.R,
                                           VColors.VRed.G,
                                           VColors.VRed.B,
                                           VColors.VRed.A);

                    if (_checkbox != null)
                    {
                        // SrcIn replaces the drawable's colour with red while keeping its shape.
                        // CheckboxOnClick switches back to Add with transparent to undo it.
                        _checkbox.ButtonTintMode = PorterDuff.Mode.SrcIn;
                        _checkbox.BackgroundTintMode = PorterDuff.Mode.SrcIn;
                        _checkbox.BackgroundTintList = ColorStateList.ValueOf(_red);
                        _checkbox.ButtonTintList = ColorStateList.ValueOf(_red);
                    }

                    if (_checkboxConfirmError != null)
                    {
                        _checkboxConfirmError.Visibility = ViewStates.Visible;
                    }
                }
            }
            else
            {
                ViewModel.PhoneNumber = ViewModel.PhoneNumber?.Replace("_", "");
                ViewModel.DoRegistrationConfirmation.Execute();
            }
        }


        /// <summary>
        /// Delegates to the shared border-tint binding helper so these focus resets use the same
        /// path as bound border colours.
        /// </summary>
        private void SetBorderColor(TextInputLayout view, System.Drawing.Color value)
        {
            BorderTintBinding.BorderColorSet(value, view);
        }

        /// <summary>
        /// Follows the same pattern as the phone field: losing focus validates the email, and
        /// gaining focus hides its error and resets its colours.
        /// </summary>
        void EmailFocusChange(object sender, View.FocusChangeEventArgs args)
        {
            if (!args.HasFocus)
            {
                ViewModel.CheckEmailCommand.Execute(null);
            }
            else
            {
                if (_emailErrorView != null)
                {
                    _emailErrorView.Visibility = ViewStates.Gone;
                }
                SetBorderColor(_emailInputLayout, VColors.VNewGray);
                _emailEditor?.SetEditTextTint(new Color(VColors.VLightGray.R,
                                        VColors.VLightGray.G,
                                        VColors.VLightGray.B,
                                        VColors.VLightGray.A));
            }
        }

        void PasswordFocusChange(object sender, View.FocusChangeEventArgs args)
        {
            if (!args.HasFocus)
            {
                ViewModel.CheckPasswordCommand.Execute(null);
                _passwordEditor?.ClearFocus();
            }
            else
            {
                if (_passwordErrorView != null)
                {
                    _passwordErrorView.Visibility = ViewStates.Gone;
                }

                if (_passwordTextInputLayout != null)
                {
                    // Clears the layout's built-in error text as well as the separate error
                    // TextView.
                    _passwordTextInputLayout.Error = string.Empty;
                }
                SetBorderColor(_passInputLayout, VColors.VNewGray);
                _passwordEditor?.SetEditTextTint(new Color(VColors.VLightGray.R,
                                        VColors.VLightGray.G,
                                        VColors.VLightGray.B,
                                        VColors.VLightGray.A));
            }
        }
        void PasswordConfirmFocusChange(object sender, View.FocusChangeEventArgs args)
        {
            if (!args.HasFocus)
            {
                ViewModel.CheckConfirmPasswordCommand.Execute(null);
                _passwordConfirmEditor?.ClearFocus();
            }
            else
            {
                if (_passwordConfirmErrorView != null)
                {
                    _passwordConfirmErrorView.Visibility = ViewStates.Gone;
                }
                SetBorderColor(_confpassInputLayout, VColors.VNewGray);
                _passwordConfirmEditor?.SetEditTextTint(new Color(VColors.VLightGray.R,
                                        VColors.VLightGray.G,
                                        VColors.VLightGray.B,
                                        VColors.VLightGray.A));
            }

            // Runs on both gain and loss of focus and puts the caret at the end of the confirm
            // text; with "abc" it lands at 3.
            if (_passwordConfirmEditor?.Text != null)
            {
                _passwordConfirmEditor.SetSelection(_passwordConfirmEditor.Text.Length);
            }

        }
    }

}
