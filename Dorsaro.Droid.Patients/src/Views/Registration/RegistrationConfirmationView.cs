/*
 * Shows the registration summary page. One button submits the registration through the view model,
 * and the other returns to editing by popping the fragment back stack. The click handlers are
 * attached when the view is built and detached when it is destroyed.
 */
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Commands;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.Registration
{
    [Register("PatientsDroid.views.RegistrationConfirmationView")]
    public class RegistrationConfirmationView : BaseGenericPatientFragment<RegistrationConfirmationViewModel>
    {
        private Button _doRegistrationButton;

        private Button _backToEditButton;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Declares that this fragment adds to the options menu, so the menu callbacks include
            // it.
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // The layout is inflated through the binding helper CBindingInflate, so the bindings
            // in fragment_registration_confirmation are active on the returned view.
            var view = this.CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.fragment_registration_confirmation);

            _doRegistrationButton = view.FindViewById<Button>(Resource.Id.btn_do_registration);
            _backToEditButton = view.FindViewById<Button>(Resource.Id.btn_back_to_edit);

            // Either button may be absent from the layout, and a missing one simply gets no
            // handler.
            if (_doRegistrationButton != null)
            {
                _doRegistrationButton.Click += DoRegistrationButtonClick;
            }

            if (_backToEditButton != null)
            {
                _backToEditButton.Click += BackToEditButtonOnClick;
            }

            return view;
        }

        private void BackToEditButtonOnClick(object sender, System.EventArgs e)
        {
            Activity?.SupportFragmentManager?.PopBackStack();
        }

        /// <summary>
        /// Removes exactly the handlers that OnCreateView added, so a rebuilt view does not leave
        /// the old buttons subscribed.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (_doRegistrationButton != null)
            {
                _doRegistrationButton.Click -= DoRegistrationButtonClick;
            }

            if (_backToEditButton != null)
            {
                _backToEditButton.Click -= BackToEditButtonOnClick;
            }
        }

        private void DoRegistrationButtonClick(object sender, System.EventArgs e)
        {
            // The command receives a function returning an already completed task that holds an
            // empty string, and the view model decides how to use it.
            ViewModel.DoRegistrationWithNonce.Execute(async _ => await Task.FromResult(string.Empty));
        }
    }
}
