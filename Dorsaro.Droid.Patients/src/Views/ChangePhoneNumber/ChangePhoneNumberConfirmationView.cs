/*
 * Hosts the confirmation step of changing the phone number in a fragment. OnCreate turns on the
 * options menu and sets MustInitializeVm before any view exists, and OnCreateView builds the bound
 * layout.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.ChangePhoneNumber
{
    [Register("patientsdroid.views.ChangePhoneNumberConfirmationView")]
    public class ChangePhoneNumberConfirmationView : BaseGenericPatientFragment<ChangePhoneNumberConfirmationViewModel>
    {
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
            MustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The result of base.OnCreateView is not used; the view returned is the one
            // CBindingInflate inflates from view_change_phone_number_confirmation.
            return CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_change_phone_number_confirmation);
        }
    }
}
