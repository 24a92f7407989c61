/*
 * Fragment for choosing a login method. The work is delegated to a LoginMethodViewManager, which
 * inflates the view. The manager's Methods and SelectedItemCommand are bound to the view model's
 * matching properties, and it receives the view model on each resume.
 */
using Android.Views;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using Dorsaro.Droid.Common.Views.LoginMethods;

namespace Dorsaro.Droid.Patients.Views.LoginMethods
{
    [global::Android.Runtime.Register("PatientsDroid.views.LoginMethodView")]
    public class LoginMethodView : BaseGenericPatientFragment<CommonLoginMethodViewModel>
    {
        public LoginMethodViewManager LoginMethodManager;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            // A new manager is created each time the view is created, so the bindings below always
            // target the current one.
            LoginMethodManager = new LoginMethodViewManager(false);
            var sets = this.CreateBindingSet<LoginMethodView, CommonLoginMethodViewModel>();

            //Fragment Bindings
            var view = LoginMethodManager.OnCreateView(RBindingInflate, inflater, container, savedInstanceState, this);

            //VM Bindings
            sets.Bind(LoginMethodManager).For(v => v.Methods).To(vm => vm.Methods);
            // Both bindings are declared on the same set, and neither takes effect until Apply.
            sets.Bind(LoginMethodManager).For(v => v.SelectedItemCommand).To(vm => vm.SelectedItemCommand);
            sets.Apply();

            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Passes the current view model to the manager on each resume; the null check covers a
            // resume before any view was created.
            LoginMethodManager?.OnResume(ViewModel);
        }
    }
}
