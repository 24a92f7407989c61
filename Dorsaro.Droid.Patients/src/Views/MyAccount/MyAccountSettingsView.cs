/*
 * Shows the account settings screen as a fragment over IMyAccountSettingsViewModel, inflating
 * my_account_settings_layout with CBindingInflate.
 */
using Android.OS;
using Android.Views;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore.ViewModels.Interface;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.MyAccount
{
  public class MyAccountSettingsView : BaseGenericPatientFragment<IMyAccountSettingsViewModel>
  {

    private View _view;

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      base.OnCreateView(inflater, container, savedInstanceState);
      this._view = CBindingInflate(inflater, container, savedInstanceState, Resource.Layout.my_account_settings_layout);

      return _view;
    }

    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      // Unlike the details view, MustInitializeVm is left untouched here; only the options menu
      // flag is set, so the fragment receives menu callbacks.
      HasOptionsMenu = true;
    }
  }
}
