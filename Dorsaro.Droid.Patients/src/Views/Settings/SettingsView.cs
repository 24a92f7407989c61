/*
 * Shows the settings page as a ListView with a non-selectable header and a version footer. The
 * view model's SettingsList reaches the SettingsList property through a one-way binding, and the
 * property's setter refills the adapter. Taps are mapped back to rows by skipping the header
 * position, and each tap runs that row's Action command.
 */
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore;
using PatientsCore.ViewModels.Implementation.Settings;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Patients.Views.Settings
{
    [Register("PatientsDroid.SettingsView")]
    public class SettingsView : BaseGenericPatientFragment<SettingsViewModel>
    {
        private View _view;

        private ListView _settingsListView;

        private SettingsListViewAdapter _settingsListAdapter;

        private TextView _textVersion;

        private List<SettingsRowModel> _settingsList;

        public List<SettingsRowModel> SettingsList
        {
            get => _settingsList;

            // Called by the binding. With no adapter yet, the list is only stored, and a null list
            // clears the rows shown.
            set
            {
                _settingsList = value;

                if (_settingsListAdapter != null)
                {
                    _settingsListAdapter.Clear();

                    if (_settingsList != null)
                    {
                        _settingsListAdapter.AddAll(_settingsList);
                    }

                    _settingsListAdapter.NotifyDataSetChanged();
                }
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            _view = this.RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.fragment_settings);

            if (Context != null)
            {
                // Without a Context no adapter is created, so the list stays empty and taps do
                // nothing.
                _settingsListAdapter = new SettingsListViewAdapter(Context, Resource.Layout.simple_list_item_1_settings);
            }

            _settingsListView = _view.FindViewById<ListView>(Resource.Id.settingsListView);

            if (_settingsListView != null)
            {
                // The header is inflated plainly, while the footer uses binding inflation, so only
                // the footer layout's bindings take effect.
                var headerView = inflater.Inflate(Resource.Layout.simple_list_item_1_settings_header, _settingsListView, false);

                var footerView = this.BindingInflate(Resource.Layout.simple_list_item_1_settings_footer, null);

                _textVersion = footerView.FindViewById<TextView>(Resource.Id.label_version);

                if (_textVersion != null)
                {
                    _textVersion.Text = ApplicationInformation.ApplicationInfo();
                }

                // Header and footer are added before Adapter is assigned, which older ListView
                // versions require. Passing isSelectable false means they raise no item clicks.
                _settingsListView.AddHeaderView(headerView, null, false);
                _settingsListView.AddFooterView(footerView, null, false);

                _settingsListView.Adapter = _settingsListAdapter;

                _settingsListView.ItemClick += LayoutListViewOnItemClick;

                _settingsListAdapter?.NotifyDataSetChanged();
            }

            var bindingSet = this.CreateBindingSet<SettingsView, SettingsViewModel>();
            // One-way binding: changes in the view model flow into SettingsList and never back.
            bindingSet.Bind().For(v => v.SettingsList).To(vm => vm.SettingsList).OneWay();
            bindingSet.Apply();

            return _view;
        }

        private void LayoutListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (_settingsListAdapter != null)
            {
                if (e != null)
                {
                    // Positions count the header as 0, so the first settings row is position 1 and
                    // index 0. A tap on the header gives -1 and is ignored.
                    var index = e.Position - 1;

                    if (index >= 0)
                    {
                        var rowModel = _settingsListAdapter.GetItem(index);

                        rowModel?.Action?.Execute(null);
                    }
                }
            }
        }

        /// <summary>
        /// Unsubscribes before the base class tears the view down.
        /// </summary>
        public override void OnDestroyView()
        {
            if (_settingsListView != null)
            {
                _settingsListView.ItemClick -= LayoutListViewOnItemClick;
            }

            base.OnDestroyView();
        }
    }
}
