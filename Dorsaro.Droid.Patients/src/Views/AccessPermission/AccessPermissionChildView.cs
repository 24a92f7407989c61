/*
 * Sets up the base form for the child screen. It inflates the child layout with bindings, stores
 * the root, looks up each control into the base class's fields and sets four error texts from
 * localized strings. Only then does it call OnCreateInitView, so the handlers attach to the
 * controls just found.
 */
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.AccessPermission
{
    [Preserve(AllMembers = true)]
    [Register("PatientsDroid.views.AccessPermissionChildView")]
    public class AccessPermissionChildView : AccessPermissionBaseView
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            var view = this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.accessPermissionChildView);
            
            FragmentView = view;
            AhvErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionAhvErrorText);
            AhvEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildAhvEditText);
            Activationlayout = FragmentView.FindViewById(Resource.Id.childActivationlayout);
            BirthDateErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionBirthDateErrorText);
            BirthDateEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildBirthDateEditText);
            SmsPasscodeEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildSmsPasscodeEditText);
            SmsPasscodeErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionSmsPasscodeErrorText);

            // The child screen's error texts are the adult screen's (AccessPermissionViewModel keys), out of the layout's reach.
            void AdultScreenText(TextView text, string key)
            {
                // FindViewById gives null for an id the layout lacks, so each text is set only for
                // a view that was found.
                if (text != null)
                    text.Text = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "AccessPermissionViewModel", key);
            }

            AdultScreenText(AhvErrorText, "AHVNumberError");
            AdultScreenText(BirthDateErrorText, "BirthDateError");
            AdultScreenText(SmsPasscodeErrorText, "SmsPasscodeError");
            AdultScreenText(view.FindViewById<TextView>(Resource.Id.accessChildPermissionActivationErrorText), "ActivationError");
            // Runs last, because it reads the control fields only once to attach handlers; a
            // lookup placed after it would get no handlers.
            OnCreateInitView();
            
            return view;
        }
    }
}
