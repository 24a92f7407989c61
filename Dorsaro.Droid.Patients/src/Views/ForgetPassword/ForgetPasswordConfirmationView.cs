/*
 * Shows the password reset confirmation screen and sends a tap on its confirm button to the view
 * model's DoFinishResetWithNonce command. The click handler is attached in OnCreateView and
 * removed in OnDestroyView, so it exists only while the view does.
 */
using System;
using System.Threading.Tasks;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.ForgetPassword
{
    /// <summary>
    /// ForgetPasswordConfirmation view.
    /// </summary>
    [Register("patientsdroid.views.ForgetPasswordConfirmationView")]
    public class ForgetPasswordConfirmationView : BaseGenericPatientFragment<ForgetPasswordConfirmationViewModel>
    {

        #region Members

        Android.Views.View _view;

        Button _doConfirmation;

        #endregion

        #region Overrides

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
            // Set in OnCreate, before the base class creates the view in OnCreateView.
            MustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            _view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.p_fragment_forget_password_confirmation);

            _doConfirmation = _view.FindViewById<Button>(Resource.Id.btnConfirmPasswordReset);
            if (_doConfirmation != null)
            {
                // The button's text lies under the forgot-password screen's key, out of the layout's reach.
                _doConfirmation.Text = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordViewModel", "ForgetPassword");
                _doConfirmation.Click += DoPasswordReset_Click;
            }

            return _view;
        }

        public override void OnDestroyView()
        {
            // The base runs first here; the handler is still removed because the button field
            // keeps its reference.
            base.OnDestroyView();
            if (_doConfirmation != null)
            {
                _doConfirmation.Click -= DoPasswordReset_Click;
            }
        }

        private void DoPasswordReset_Click(object sender, EventArgs e)
        {
            // The command is given an async delegate returning an empty string as its parameter,
            // rather than being run with no argument.
            ViewModel.DoFinishResetWithNonce.Execute(async _ => await Task.FromResult(string.Empty));
        }

        #endregion

    }
}
