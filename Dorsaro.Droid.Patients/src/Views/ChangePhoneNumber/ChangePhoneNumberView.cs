/*
 * Hosts the change-phone-number screen in a fragment and attaches a phone-number input helper to
 * the editor for the new number. OnCreateView inflates the bound layout and then wraps the editor
 * with the view model's CheckNewPhoneCommand. OnDestroyView dismisses that helper before the base
 * teardown runs.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PatientsCore;
using Dorsaro.Droid.Patients.Widget.PhoneNumberUi;

namespace Dorsaro.Droid.Patients.Views.ChangePhoneNumber
{
    [Register("patientsdroid.views.ChangePhoneNumberView")]
    public class ChangePhoneNumberView : BaseGenericPatientFragment<ChangePhoneNumberViewModel>
    {
        /// <summary>
        /// Stays null when the layout has no new-number editor; a new helper is made with each
        /// created view.
        /// </summary>
        private AddPhoneNumberUiEditText _addPhoneNumberUiEditText;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
            MustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_change_phone_number);

            var newPhoneEditor = view.FindViewById<EditText>(Resource.Id.view_change_phone_new_editor);
            if (newPhoneEditor != null)
            {
                // The helper is built and initialised only when the editor exists, which is why
                // OnDestroyView reaches it through a null-conditional call.
                _addPhoneNumberUiEditText = new AddPhoneNumberUiEditText(Resources, ViewModel.CheckNewPhoneCommand, newPhoneEditor);
                _addPhoneNumberUiEditText.Initialise();
            }

            return view;
        }

        public override void OnDestroyView()
        {
            _addPhoneNumberUiEditText?.Dismiss();
            base.OnDestroyView();
        }
    }
}
