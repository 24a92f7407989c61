/*
 * Shows the shared empty-state screen for the patients app by handing view creation and resume to
 * a CommonEmptyScreenViewManager. A new manager is created each time the view is created,
 * inflation goes through this fragment's RBindingInflate, and on resume the manager is given the
 * current view model.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using CommonCore.ViewModels.Implementation;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Patients.Views.EmptyScreen
{
    /// <summary>
    /// Empty screen view.
    /// </summary>
    [Register("patientsdroid.EmptyScreenView")]
    public class EmptyScreenView : BaseGenericPatientFragment<CommonEmptyScreenViewModel>
    {
        #region Members
        Common.Views.EmptyScreen.CommonEmptyScreenViewManager _commonEmptyScreenViewManager;
        #endregion

        /// <summary>
        /// Whether the screen was opened to be left with back; otherwise the presenter clears the back stack.
        /// </summary>
        public bool CanGoBack => ViewModel?.CanGoBack ?? false;

        #region Overrides

        /// <summary>
        /// See <see cref="Fragment.OnCreateView(LayoutInflater, ViewGroup, Bundle)"/>.
        /// </summary>
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            // A fresh manager per view creation means no state carries over from a destroyed view.
            _commonEmptyScreenViewManager = new Common.Views.EmptyScreen.CommonEmptyScreenViewManager();

            // Inflation is passed in as a delegate so the manager builds its layout through this
            // fragment's binding context.
            var result = _commonEmptyScreenViewManager.OnCreateView(this.RBindingInflate, inflater, container,
                savedInstanceState, this);
            return result;
        }


        /// <summary>
        /// See <see cref="Fragment.OnResume"/>.
        /// </summary>
        public override void OnResume()
        {
            base.OnResume();
            // The manager exists only after OnCreateView has run, hence the null check.
            _commonEmptyScreenViewManager?.OnResume(ViewModel);
        }
        #endregion
    }
}
