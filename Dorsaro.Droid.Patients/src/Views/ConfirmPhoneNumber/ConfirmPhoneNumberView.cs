/*
 * Fragment where the patient enters a phone number to confirm and submits it for short-code
 * validation. The view model's ConfirmPhoneNumber flows one way into the editor through
 * PhoneNumber. Typed text goes back to the view model only when the editor loses focus or the
 * submit button is clicked, and the click then runs DoShortCodeValidation. The keyboard is hidden
 * on Done, on submit and on focus loss. The view model's OnNavigatedTo runs on the first view
 * creation and again on the next view creation after any OnResume.
 */
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Google.Android.Material.TextField;
using MvvmCross.Binding.BindingContext;
using PatientsCore;
using System;
using Dorsaro.Droid.Common.Bindings;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Interfaces;
using Dorsaro.Droid.Patients.Widget.PhoneNumberUi;

namespace Dorsaro.Droid.Patients.Views.ConfirmPhoneNumber
{
    [Register("patientsdroid.views.ConfirmPhoneNumberView")]
    public class ConfirmPhoneNumberView : BaseGenericPatientFragment<ConfirmPhoneNumberViewModel>, IRootFragment
    {
        /// <summary>
        /// Set in OnCreate and OnResume, and cleared once OnCreateView has called OnNavigatedTo.
        /// The call therefore happens on the next view inflation after either point, not on every
        /// resume.
        /// </summary>
        private bool _mustInitializeVm;
        private AddPhoneNumberUiEditText _addPhoneNumberUiEditText;
        private TextView _confirmPhoneErrorView;
        private EditText _confirmPhoneEditor;
        private Button _submitConfirmPhone;
        private TextInputLayout _confirmPhoneInputLayout;

        private string _phoneNumber;
        /// <summary>
        /// Target of a one-way binding from ConfirmPhoneNumber. Each value written here replaces
        /// the editor text, so a change in the view model overwrites whatever the user has typed.
        /// </summary>
        public string PhoneNumber
        {
            get { return _phoneNumber; }
            set 
            { 
                _phoneNumber = value;
                if(_confirmPhoneEditor != null)
                {
                    _confirmPhoneEditor.Text = _phoneNumber;
                }
            }
        }


        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;

            _mustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            if (_mustInitializeVm)
            {
                // Runs before the layout is inflated and bound, so state set up by OnNavigatedTo
                // is already in place when the binding set below is applied.
                ViewModel.OnNavigatedTo();
                _mustInitializeVm = false;
            }

            var view = this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_confirm_phone_number);

            _confirmPhoneInputLayout = view.FindViewById<TextInputLayout>(Resource.Id.view_auth_layout_confirm_phone);
            _confirmPhoneEditor = view.FindViewById<EditText>(Resource.Id.view_auth_phone_confirm_editor);
            _confirmPhoneErrorView = view.FindViewById<TextView>(Resource.Id.view_auth_confirm_phone_error);

            if (_confirmPhoneEditor != null)
            {
                // The helper is given CheckConfirmPhoneCommand and the editor. It is released with
                // Dismiss in OnDestroyView.
                _addPhoneNumberUiEditText = new AddPhoneNumberUiEditText(
                    Resources,
                    ViewModel.CheckConfirmPhoneCommand,
                    _confirmPhoneEditor);
                _addPhoneNumberUiEditText.Initialise();
                // SetFilters replaces any filters declared in the layout, leaving PhoneFilter as
                // the only one.
                _confirmPhoneEditor.SetFilters(new IInputFilter[] { new PhoneFilter() });
                // Makes the keyboard's action key raise EditorAction with ActionId Done, which
                // _EditorAction handles.
                _confirmPhoneEditor.ImeOptions = ImeAction.Done;
                _confirmPhoneEditor.EditorAction += _EditorAction;
                _confirmPhoneEditor.FocusChange += ConfirmPhoneEditor_FocusChange;
            }

            _submitConfirmPhone = view.FindViewById<Button>(Resource.Id.view_confirm_phone_number_btnLogin);
            if (_submitConfirmPhone != null)
            {
                _submitConfirmPhone.Click += Button_Click;
            }

            var set = this.CreateBindingSet<ConfirmPhoneNumberView, ConfirmPhoneNumberViewModel>();
            // OneWay means the editor never writes back through this binding. Its text reaches the
            // view model only in the focus-loss and click handlers.
            set.Bind().For(v => v.PhoneNumber).To(vm => vm.ConfirmPhoneNumber).OneWay();
            set.Apply();
            return view;
        }

        private void ConfirmPhoneEditor_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            // On gaining focus, the previous error text is hidden and the border is reset to light
            // gray. Invisible keeps the error view's space in the layout.
            if (e.HasFocus)
            {
                if (_confirmPhoneErrorView != null)
                {
                    _confirmPhoneErrorView.Visibility = ViewStates.Invisible;
                }

                BorderTintBinding.BorderColorSet(VColors.VLightGray, _confirmPhoneInputLayout);
            }
            else
            {
                // A lone "+" counts as no number and is cleared before it is copied into the view
                // model. For example, "+" becomes an empty string, while "+4" is kept.
                if (_confirmPhoneEditor?.Text == "+")
                {
                    _confirmPhoneEditor.Text = string.Empty;
                }

                if (ViewModel != null)
                {
                    ViewModel.ConfirmPhoneNumber = _confirmPhoneEditor?.Text;
                }

                // The keyboard is hidden using the sender's window token. If the sender has no
                // context, the keyboard stays up.
                var context = ((View)sender)?.Context;

                if (context != null)
                {
                    InputMethodManager? imm = ((InputMethodManager)context.GetSystemService(Android.Content.Context.InputMethodService));
                    imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, 0);
                }
            }
        }

        public void _EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Only Done is handled. Clearing focus then raises ConfirmPhoneEditor_FocusChange,
            // which copies the text into the view model and hides the error state.
            if (e.ActionId == ImeAction.Done)
            {
                InputMethodManager? imm = ((InputMethodManager)((View)sender)?.Context?.GetSystemService(Android.Content.Context.InputMethodService));
                imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, 0);
                ((View)sender)?.ClearFocus();
            }
        }

        public override void OnResume()
        {
            base.OnResume();
            _mustInitializeVm = true;
        }

        public override void OnDestroyView()
        {
            // Handlers are detached so the destroyed view's widgets no longer call into this
            // fragment.
            if (_submitConfirmPhone != null)
            {
                _submitConfirmPhone.Click -= Button_Click;
            }

            if (_confirmPhoneEditor != null)
            {
                _confirmPhoneEditor.EditorAction -= _EditorAction;
                _confirmPhoneEditor.FocusChange -= ConfirmPhoneEditor_FocusChange;
            }

            _addPhoneNumberUiEditText?.Dismiss();
            base.OnDestroyView();
        }

        private void Button_Click(object sender, EventArgs e)
        {
            InputMethodManager? imm = ((InputMethodManager)((View)sender)?.Context?.GetSystemService(Android.Content.Context.InputMethodService));
            imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, 0);
            ((View)sender)?.ClearFocus();

            if(ViewModel != null)
            {
                // The text is copied explicitly because the binding is one way and the editor may
                // still hold focus, so the focus handler may not yet have pushed the latest text.
                ViewModel.ConfirmPhoneNumber = _confirmPhoneEditor?.Text;
                // Validation runs with a null parameter, and only after the number has been set.
                ViewModel?.DoShortCodeValidation?.Execute(null);
            }
        }
    }
}
