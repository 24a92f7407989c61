/*
 * Fragment that shows the selectable languages and forwards a tap to the view model's language
 * selection command. On view creation it calls OnNavigatedTo once per OnCreate and inflates the
 * layout. It then builds the adapter, adds a non-selectable header and binds LanguageList one way
 * to the view model's Languages. Each time the binding sets LanguageList, the adapter's contents
 * are replaced.
 */
using System.Collections.ObjectModel;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding;
using PatientsCore.ViewModels.Implementation.Language;
using Serilog;
using AdapterView = Android.Widget.AdapterView;

namespace Dorsaro.Droid.Patients.Views.LanguageSettings
{
    [Register("PatientsDroid.views.LanguageSettingsView")]
    public class LanguageSettingsView : BaseGenericPatientFragment<LanguageSettingsViewModel>
    {
        View _view;
        ListView _languageSettingsListView;
        LanguageListViewAdapter _languageListViewAdapter;
        ObservableCollection<ISelectableItem<CommonLanguages>> _languageList;

        /// <summary>
        /// Binding target; assigning a new collection swaps it into the adapter.
        /// </summary>
        public ObservableCollection<ISelectableItem<CommonLanguages>> LanguageList
        {
            get => _languageList;
            set
            {
                _languageList = value;
                // Before the adapter exists the value is only stored. The binding is applied after
                // the adapter is created, so the first value set through the binding reaches the
                // list.
                if (_languageListViewAdapter != null)
                {
                    _languageListViewAdapter.Clear();

                    // A null collection leaves the adapter empty rather than failing in AddAll.
                    if (_languageList!=null)
                        _languageListViewAdapter.AddAll(_languageList);
                    _languageListViewAdapter.NotifyDataSetChanged();
                }
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            HasOptionsMenu = true;
            // Set here and cleared in OnCreateView, so OnNavigatedTo runs once per fragment
            // creation and not again when only the view is rebuilt.
            MustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            if (MustInitializeVm)
            {
                ViewModel?.OnNavigatedTo();
                MustInitializeVm = false;
            }

            _view = this.RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.LanguageSettings);
            // Without a Context no adapter is created, and the list below gets a null adapter.
            if (this.Context!=null)
                _languageListViewAdapter = new LanguageListViewAdapter(this.Context, Resource.Layout.SelectableItem);

            _languageSettingsListView = _view.FindViewById<ListView>(Resource.Id.languages_list);
            if (_languageSettingsListView != null)
            {
                var header = inflater.Inflate(Resource.Layout.LanguagesSettings_Header, _languageSettingsListView, false);
                // The header is added before the adapter is set and is not selectable. It takes
                // list position 0, which the click handler allows for.
                _languageSettingsListView.AddHeaderView(header,null,false);
                _languageSettingsListView.Adapter = _languageListViewAdapter;
                _languageSettingsListView.ItemClick += LayoutListViewOnItemClick;
                _languageListViewAdapter?.NotifyDataSetChanged();
            }

            //Bindings
            var set = this.CreateBindingSet<LanguageSettingsView, LanguageSettingsViewModel>();
            // One-way: changes to the view model's Languages replace the list, but nothing flows
            // back.
            set.Bind().For(v => v.LanguageList).To(vm => vm.Languages).OneWay();
            set.Apply();

            return _view;
        }


        void LayoutListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (_languageListViewAdapter != null && e != null)
            {
                // Subtracts the header row. Tapping the first language gives Position 1, which
                // becomes adapter index 0. A header tap gives -1 and is ignored.
                var position = e.Position - 1;
                if (position>=0)
                {
                    var language = _languageListViewAdapter.GetItem(position);
                    ViewModel?.SelectLanguageCommand?.Execute(language);
                }

            }
        }

        public override void OnDestroyView()
        {
            if (_languageSettingsListView != null)
            {
                // Unhooks the click handler so a rebuilt view does not leave the old list calling
                // into this fragment.
                _languageSettingsListView.ItemClick -= LayoutListViewOnItemClick;
            }

            base.OnDestroyView();
        }
    }
}
