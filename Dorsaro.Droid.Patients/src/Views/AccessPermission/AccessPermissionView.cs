/*
 * Sets up the main access-permission screen like the child screen. It inflates the
 * accessPermissionView layout with bindings, looks up the controls by the same ids the child
 * screen uses, stores them in the base fields and then calls OnCreateInitView to attach handlers.
 * Unlike the child screen, it sets no error texts in code.
 */
using Android.Runtime;
using Android.OS;
using Android.Views;
using Android.Widget;


namespace Dorsaro.Droid.Patients.Views.AccessPermission
{
    [Preserve(AllMembers = true)]
    [Register("patientsdroid.views.AccessPermissionView")]
    public class AccessPermissionView : AccessPermissionBaseView
    {

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            
             base.OnCreateView(inflater, container, savedInstanceState);
            var view =this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.accessPermissionView);
            
            FragmentView = view;
            AhvErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionAhvErrorText);
            AhvEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildAhvEditText);
            Activationlayout = FragmentView.FindViewById(Resource.Id.childActivationlayout); 
            BirthDateErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionBirthDateErrorText);
            BirthDateEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildBirthDateEditText);
            SmsPasscodeEditText = view.FindViewById<EditText>(Resource.Id.accessPermissionChildSmsPasscodeEditText);
            SmsPasscodeErrorText = view.FindViewById<TextView>(Resource.Id.accessChildPermissionSmsPasscodeErrorText);
           // Called after every lookup, since it reads the control fields only once.
           OnCreateInitView();
            return view;
        }
    }
}
