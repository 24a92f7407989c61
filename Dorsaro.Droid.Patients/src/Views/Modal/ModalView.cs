/*
 * Shows the page at ModalViewModal's URL (opened by HomeViewModel.OpenNews and URLHelper.ShowPage)
 * in a web view.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using CommonCore;

namespace Dorsaro.Droid.Patients.Views.Modal
{
    [Register("patientsdroid.views.ModalView")]
    public class ModalView : BaseGenericPatientFragment<ModalViewModal>
    {
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The result of base.OnCreateView is not used; the returned view is the one
            // CBindingInflate builds.
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_modal);
            // A missing web view skips loading. The URL is read once, at inflation, so a later
            // change to it does not reload the page.
            view.FindViewById<WebView>(Resource.Id.modal_webview)?.LoadUrl(ViewModel?.URL);

            return view;
        }
    }
}
