/*
 * Drives an access-permission form with an Ahv number field, a birth date field, an SMS passcode
 * field and an activation layout. Subclasses inflate a layout, assign the protected control fields
 * and then call OnCreateInitView, which reads those fields once to attach focus, text, key and
 * editor-action handlers and to bind CleanCommand; OnDestroyView removes each of those handlers.
 * While typing, the Ahv and birth date handlers reformat the text and keep the cursor in place.
 * Gaining focus hides a field's error text, resets its tint and runs CleanCommand, and losing
 * focus runs the view model's check command for that field.
 */
#nullable enable
using System;
using System.Windows.Input;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using CommonCore;
using MvvmCross.Binding.BindingContext;
using PatientsCore;
using PatientsCore.ViewModels;
using Dorsaro.Droid.Common.Converters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Views;
using Debug = System.Diagnostics.Debug;

namespace Dorsaro.Droid.Patients.Views.AccessPermission
{
    [Preserve(AllMembers = true)]
    public class AccessPermissionBaseView : BaseGenericPatientFragment<IAccessPermissionViewModel>
    {
        /// <summary>
        /// Assigned by the subclass's OnCreateView; any of these may stay null if the layout lacks
        /// the id, so every use in this class is null-guarded.
        /// </summary>
        protected EditText AhvEditText;
        protected TextView BirthDateErrorText;
        protected TextView AhvErrorText;
        protected EditText BirthDateEditText;
        /// <summary>
        /// Root of the inflated layout; it takes focus on Done so that the edited field loses
        /// focus.
        /// </summary>
        protected View FragmentView;
        protected View Activationlayout;
        protected EditText SmsPasscodeEditText;
        protected TextView SmsPasscodeErrorText;
        /// <summary>
        /// The editor-action lambdas are kept in fields so OnDestroyView can remove the same
        /// delegate instances that OnCreateInitView added; a fresh lambda there would not match,
        /// and the -= would remove nothing.
        /// </summary>
        protected EventHandler<TextView.EditorActionEventArgs> SmsEditorAction;
        protected EventHandler<TextView.EditorActionEventArgs> BirthDateEditorAction;
        protected EventHandler<TextView.EditorActionEventArgs> AhvEditorAction;
        /// <summary>
        /// Filled from the view model's CleanCommand by the binding set in OnCreateInitView, and
        /// executed whenever one of the three fields gains focus.
        /// </summary>
        public ICommand CleanCommand { get; set; }
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
            MustInitializeVm = true;
            
        }

        /// <summary>
        /// Must run after the control fields are assigned, because it reads them only once and a
        /// field set later gets no handlers. The Ahv and birth date fields use Next, chaining focus
        /// from Ahv to birth date to passcode; the passcode field uses Done.
        /// </summary>
        public void OnCreateInitView()
        {
            if(Activationlayout != null)
            {
                Activationlayout.FocusChange += accessPermissionView_FocusChange;
            }

            SmsEditorAction = (o, e)=>EditorActionDismissOnDone(o, e, null);
            BirthDateEditorAction = (o, e) => EditorActionDismissOnDone(o, e, SmsPasscodeEditText);
            AhvEditorAction = (o, e) => EditorActionDismissOnDone(o, e, BirthDateEditText);

            // Caps passcode input at six characters.
            SmsPasscodeEditText?.SetFilters(new IInputFilter[]{new InputFilterLengthFilter(6)});
            if (AhvEditText != null)
            {
                AhvEditText.ImeOptions = ImeAction.Next;        
                AhvEditText.Hint = PatientConstants.AhvNumberPlaceHolder;
                AhvEditText.AfterTextChanged +=AhvAfterTextChange;
                AhvEditText.KeyPress +=AhvKeyPres;
                AhvEditText.FocusChange +=_ahvEditText_FocusChange;
                AhvEditText.EditorAction += AhvEditorAction;
            }

            if (BirthDateEditText != null)
            {
                BirthDateEditText.ImeOptions = ImeAction.Next;
                BirthDateEditText.Hint = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "AccessPermissionViewModel", "BirthdatePlaceHolder");
                BirthDateEditText.AfterTextChanged +=birthDateMakedEdit_AfterTextChanged;
                BirthDateEditText.FocusChange += maskedEdit_FocusChange;
                BirthDateEditText.EditorAction += BirthDateEditorAction;
            }

            if (SmsPasscodeEditText != null)
            {
                SmsPasscodeEditText.ImeOptions = ImeAction.Done;
                SmsPasscodeEditText.FocusChange +=smsPasscodeEditText_FocusChange;
                SmsPasscodeEditText.AfterTextChanged +=smsPasscodeEditText_AfterTextChanged;
                SmsPasscodeEditText.EditorAction += SmsEditorAction;
            }
            
            this.CreateBindingSet<AccessPermissionBaseView, IAccessPermissionViewModel>()
                .Bind().For(v => v.CleanCommand)
                .To(vm => vm.CleanCommand)
                .Apply();
        }

        /// <summary>
        /// Removes every event handler that OnCreateInitView attached, behind the same null checks.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();
            if(AhvEditText != null) {
                AhvEditText.AfterTextChanged -=AhvAfterTextChange;
                AhvEditText.KeyPress -=AhvKeyPres;
                AhvEditText.FocusChange -=_ahvEditText_FocusChange;
                AhvEditText.EditorAction -= AhvEditorAction;
            }

            if(Activationlayout != null)
            {
                Activationlayout.FocusChange -= accessPermissionView_FocusChange;
            }

            if (BirthDateEditText != null)
            {
                BirthDateEditText.FocusChange -=maskedEdit_FocusChange;
                BirthDateEditText.AfterTextChanged -=birthDateMakedEdit_AfterTextChanged;
                BirthDateEditText.EditorAction -= BirthDateEditorAction;
            }

            if (SmsPasscodeEditText != null)
            {
                SmsPasscodeEditText.FocusChange -= smsPasscodeEditText_FocusChange;
                SmsPasscodeEditText.AfterTextChanged -= smsPasscodeEditText_AfterTextChanged;
                SmsPasscodeEditText.EditorAction -= SmsEditorAction;
            }

        }

        /// <summary>
        /// Done hides the soft keyboard, clears the sender's focus and moves focus to FragmentView,
        /// so the field's focus-lost handler runs its check command. Next moves focus to nextView
        /// when one is given; any other action, or Next with a null nextView, does nothing here.
        /// </summary>
        public void EditorActionDismissOnDone(object? sender, TextView.EditorActionEventArgs? e, View? nextView)
        {
            if (e?.ActionId == ImeAction.Done)
            {
                var imm = (InputMethodManager?) (sender as View)?.Context?.GetSystemService(Android.App.Activity.InputMethodService);
                imm?.HideSoftInputFromWindow((sender as View)?.WindowToken, HideSoftInputFlags.None);
                (sender as View)?.ClearFocus();
                FragmentView?.RequestFocus();
                FragmentView?.RequestFocusFromTouch();
            }

            if(e?.ActionId == ImeAction.Next && nextView != null)
            {
                nextView.RequestFocus();
            }
        }
        
        /// <summary>
        /// Hides the soft keyboard on any focus change of the activation layout, whether it gains
        /// or loses focus.
        /// </summary>
        protected void accessPermissionView_FocusChange(object? sender, View.FocusChangeEventArgs e)
        {
            var imm = (InputMethodManager?) (sender as View)?.Context?.GetSystemService(Android.App.Activity.InputMethodService);
            imm?.HideSoftInputFromWindow((sender as View)?.WindowToken, HideSoftInputFlags.None);
        }
        
        /// <summary>
        /// Reformats the birth date while it is typed and keeps the cursor after the same typed
        /// characters. The cursor moves by however much formatting changes the length of the text
        /// before the cursor: if the 4 characters before the cursor format to 5, selectionOffset is
        /// 1 and the cursor moves from 4 to 5.
        /// </summary>
        protected void birthDateMakedEdit_AfterTextChanged(object sender, Android.Text.AfterTextChangedEventArgs e)
        {
            var replacedText = ((EditText?) sender)?.Text;
            var replacedTextSelectionStart = ((EditText?) sender)?.SelectionStart ?? 0;            
            var text = replacedText;
            int selectionOffset = 0;
            if (text == string.Empty)
                return;

            var textBeforeSelection = text?.Substring(0, replacedTextSelectionStart);
            var newUnmaked = ViewModelHelpers.FormatBirthDate(textBeforeSelection);
            var oldAhvMaskChars = newUnmaked.Length;
            selectionOffset += oldAhvMaskChars - (textBeforeSelection?.Length ?? 0);
            text = ViewModelHelpers.FormatBirthDate(text);

            // Setting Text raises AfterTextChanged again; this inequality check lets the nested
            // call stop once formatting no longer changes the text.
            if (text != replacedText)
            {
                if (sender != null)
                {
                    ((EditText) sender).Text = text;
                    ((EditText) sender).SetSelection(replacedTextSelectionStart + selectionOffset);
                }
            }

            // An empty field returned at the top, so this validation runs only when the formatting
            // above emptied a non-empty entry.
            if(string.IsNullOrEmpty(BirthDateEditText?.Text) == true)
            {
                ViewModel.InternalValidateBirthDateCommand.Execute(null);
            }
        }


        /// <summary>
        /// Losing focus validates the birth date; gaining focus hides the error text, resets the
        /// tint to light gray and runs CleanCommand.
        /// </summary>
        void maskedEdit_FocusChange(object? sender, View.FocusChangeEventArgs e)
        {
            if (!e.HasFocus)
                this.ViewModel.CheckBirthDateCommand.Execute(null);
            else
            {
                if (BirthDateErrorText != null)
                {
                    BirthDateErrorText.Visibility = ViewStates.Gone;
                }

                BirthDateEditText?.SetEditTextTint(new Color(VColors.VLightGray.R, VColors.VLightGray.G,
                VColors.VLightGray.B, VColors.VLightGray.A));

                CleanCommand?.Execute(null);
            }
        }

        /// <summary>
        /// On focus gain, a blank field is prefilled with the Ahv prefix so that typing starts
        /// after it. On focus loss, this fragment is passed to CheckAhvCommand, while the other
        /// calls to it pass null.
        /// </summary>
        void _ahvEditText_FocusChange(object? sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                if (string.IsNullOrWhiteSpace(AhvEditText?.Text))
                {
                    if (AhvEditText != null)
                        AhvEditText.Text = PatientConstants.AhvNumberPrefix;
                }

                if (AhvErrorText != null)
                {
                    AhvErrorText.Visibility = ViewStates.Gone;
                }

                AhvEditText?.SetEditTextTint(new Color(VColors.VLightGray.R, VColors.VLightGray.G,
                VColors.VLightGray.B, VColors.VLightGray.A));

                

                CleanCommand?.Execute(null);
            }
            else
            {
                ViewModel.CheckAhvCommand.Execute(this);
            }
        }
        /// <summary>
        /// Consumes any key press made while the cursor is at or before the end of the prefix
        /// (Handled true), so the prefix cannot be typed over. With a prefix of length P, a cursor
        /// at P is blocked and one at P+1 lets the key through. An empty field is first refilled
        /// with the prefix, and the cursor is moved past it.
        /// </summary>
        void AhvKeyPres(object? sender, View.KeyEventArgs e)
        {
            int selectionStart = ((EditText?) sender)?.SelectionStart ?? 0;
            var ahvEdit = (EditText)sender;
            if (string.IsNullOrEmpty(ahvEdit?.Text) == true)
            {
                if (ahvEdit != null)
                {
                    ahvEdit.Text = PatientConstants.AhvNumberPrefix;
                    selectionStart += PatientConstants.AhvNumberPrefix.Length;
                    ahvEdit.SetSelection(selectionStart);
                }
            }

            if(selectionStart > PatientConstants.AhvNumberPrefix.Length)
                e.Handled = false;
            else
                e.Handled = true;
        }

        /// <summary>
        /// Uses the same cursor-preserving reformatting as the birth date handler, but with
        /// FormatAhvNumber, and first restores the prefix if the text no longer starts with it,
        /// ignoring case.
        /// </summary>
        void AhvAfterTextChange(object? sender, Android.Text.AfterTextChangedEventArgs e)
        {
            var replacedText = ((EditText?) sender)?.Text;
            var replacedTextSelectionStart = ((EditText?) sender)?.SelectionStart ?? 0;            
            var text = replacedText;
            int selectionOffset = 0;
            if (text == string.Empty)
                return;

            if(text?.StartsWith(PatientConstants.AhvNumberPrefix, StringComparison.InvariantCultureIgnoreCase) == false)
            {
                text = PatientConstants.AhvNumberPrefix + text;
                // The typed characters now sit after the prepended prefix, so the cursor shifts
                // right by the prefix length.
                replacedTextSelectionStart += PatientConstants.AhvNumberPrefix.Length;
            }

            var textBeforeSelection = text?.Substring(0, replacedTextSelectionStart);
            var newUnmaked = ViewModelHelpers.FormatAhvNumber(textBeforeSelection);
            var oldAhvMaskChars = newUnmaked.Length;

            selectionOffset += oldAhvMaskChars - (textBeforeSelection?.Length ?? 0);
            text = ViewModelHelpers.FormatAhvNumber(text);

            if (text != replacedText)
            {
                if (sender != null)
                {
                    ((EditText) sender).Text = text;
                    ((EditText) sender).SetSelection(replacedTextSelectionStart + selectionOffset);
                }
            }
            
            // A field that holds only the prefix is treated as cleared, and the Ahv check runs for
            // it.
            if (string.Compare(AhvEditText?.Text, PatientConstants.AhvNumberPrefix, StringComparison.InvariantCultureIgnoreCase) == 0)
            {
                ViewModel.CheckAhvCommand.Execute(null);
            }
        }

        /// <summary>
        /// Unlike the other text handlers, this one has no early return, so deleting the last digit
        /// runs the passcode check at once.
        /// </summary>
        void smsPasscodeEditText_AfterTextChanged(object? sender, Android.Text.AfterTextChangedEventArgs e)
        {
            if (string.IsNullOrEmpty(SmsPasscodeEditText?.Text))
                ViewModel.CheckSmsPasscodeCommand.Execute(null);
        }

        /// <summary>
        /// Follows the birth date field's focus pattern: it validates on focus loss, and on focus
        /// gain it hides the error, resets the tint and runs CleanCommand.
        /// </summary>
        void smsPasscodeEditText_FocusChange(object? sender, View.FocusChangeEventArgs e)
        {
            if (!e.HasFocus)
                this.ViewModel.CheckSmsPasscodeCommand.Execute(null);
            else
            {
                if (SmsPasscodeErrorText != null)
                {
                    SmsPasscodeErrorText.Visibility = ViewStates.Gone;
                }

                SmsPasscodeEditText?.SetEditTextTint(new Color(VColors.VLightGray.R, VColors.VLightGray.G,
                    VColors.VLightGray.B, VColors.VLightGray.A));

                CleanCommand?.Execute(null);
            }
        }
    }
}
