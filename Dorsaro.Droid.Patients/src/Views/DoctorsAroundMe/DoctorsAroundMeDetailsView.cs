/*
 * Shows the details of a doctor near the patient from a bound layout. The view model is told it
 * was navigated to when the view is created and navigated from after the view is destroyed, so its
 * activity matches the life of the view.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using PatientsCore;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe
{
    /// <summary>
    /// Doctors around me details view.
    /// </summary>
    [Register("patientsdroid.views.DoctorsAroundMeDetailsView")]
    public class DoctorsAroundMeDetailsView : BaseGenericPatientFragment<DoctorsAroundMeDetailsViewModel>
    {
        #region Members

        View _view;

        #endregion

        #region Overrides

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // Runs before inflation, so the view model is told of the visit before its bindings
            // read from it.
            ViewModel?.OnNavigatedTo();

            _view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.p_fragment_doctors_around_me_details);

            return _view;
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // Runs after the base teardown; the null check skips it when no view model is present.
            ViewModel?.OnNavigatedFrom();
        }

        #endregion
    }
}
