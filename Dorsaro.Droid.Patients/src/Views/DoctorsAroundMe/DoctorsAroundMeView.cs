/*
 * Fragment that shows doctors around the user as a scrolling list whose adapter also hosts the
 * map, plus a panel listing the doctors behind a tapped marker. View model state arrives through
 * one-way bindings into the view's properties, and their setters adjust the toolbar, the refresh
 * layout and the panel. Scrolling to the end of the list requests more doctors, once per list
 * received. The map going idle starts a search by centre and distance, and tapping a doctor in
 * either list opens its details.
 */
namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe
{
    using System;
    using System.Collections.ObjectModel;
    using System.Globalization;
    using Android.Content.Res;
    using Android.Gms.Maps.Model;
    using Android.OS;
    using Android.Runtime;
    using Android.Util;
    using Android.Views;
    using Android.Widget;
    using AndroidX.RecyclerView.Widget;
    using CommonCore.ViewModels.Implementation;
    using Dorsaro.Droid.Common.Interfaces;
    using Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum;
    using Java.Interop;
    using MvvmCross.Binding.BindingContext;
    using MvvmCross.Platforms.Android.Binding.BindingContext;
    using Serilog;

    [Register("patientsdroid.views.DoctorsAroundMeView")]
    public class DoctorsAroundMeView : BaseGenericPatientFragment<PatientsCore.DoctorsAroundMeViewModel>, IRootFragment
    {
        #region Private Fields
        /// <summary>
        /// Set in OnCreate and cleared by the first OnCreateView, so specialities and cities are
        /// requested once per fragment instance rather than each time the view is rebuilt.
        /// </summary>
        private bool _mustInitializeVm;
        /// <summary>
        /// Allows the scroll handler to request one more page. It is cleared when a request is sent
        /// and set again only when the bound DoctorsList is replaced.
        /// </summary>
        private bool _needToLoadMoreDoctors = true;
        /// <summary>
        /// Set when the view is rebuilt without a fresh OnCreate. The next scroll event only clears
        /// it, so that event cannot trigger loading more doctors.
        /// </summary>
        private bool _damDetailsBack = false;

        private RecyclerView _layoutRecyclerView;
        private RecyclerView _markerDoctorsRecyclerView;
        private View _view;
        private View _viewShadowGradient;
        private LinearLayout _doctorInfoDisplayLinearLayout;
        private DoctorsAmRecyclerViewWithHeaderFooterAdapter _doctorsListViewAdapter;
        private MapMarkerRecycleListViewAdapter _markerRecycleListViewAdapter;
        private LinearLayoutManager _layoutRecyclerViewLinearLayoutManager;
        private DAMRefreshLayout _swipeRefreshLayout;
        /// <summary>
        /// Holds the view model's Doctors collection as set through binding; the list adapter is
        /// constructed with whatever value this holds at that moment.
        /// </summary>
        private ObservableCollection<PatientsCore.DoctorsAMViewModel> _doctorsList;
        private bool _isLocationSelected;
        private bool _isSpecialitySelected;
        private bool _shouldShowListTab;
        private bool _isRefreshing;
        #endregion
        #region Public Properties
        public ObservableCollection<PatientsCore.DoctorsAMViewModel> DoctorsList
        {
            get
            {
                return _doctorsList;
            }
            set
            {
                _doctorsList = value;
                // A new collection re-arms paging, so the next scroll to the end can request
                // another page.
                _needToLoadMoreDoctors = true;
            }
        }

        public bool IsLocationSelected
        {
            get
            {
                return _isLocationSelected;
            }

            set
            {
                _isLocationSelected = value;
                // Collapses the toolbar once both location and speciality are selected; either
                // setter can be the one that completes the pair.
                this.DismissAppBar();
            }
        }

        public bool IsSpecialitySelected
        {
            get
            {
                return _isSpecialitySelected;
            }

            set
            {
                _isSpecialitySelected = value;
                this.DismissAppBar();
            }
        }

        public bool ShouldShowListTab
        {
            get
            {
                return _shouldShowListTab;
            }

            set
            {
                _shouldShowListTab = value;

                // Leaving the list tab turns off interception, the spinner and swipe refresh, so
                // the layout takes no gestures from its children; returning re-enables
                // interception and refresh. Before the view exists only the value is stored. The
                // marker panel is hidden in every case.
                if (!_shouldShowListTab && _swipeRefreshLayout != null)
                {
                    _swipeRefreshLayout.InterceptTouchEvent = false;
                    this.IsRefreshing = false;
                    _swipeRefreshLayout.Enabled = false;
                }
                else if (_shouldShowListTab && _swipeRefreshLayout != null)
                {
                    _swipeRefreshLayout.InterceptTouchEvent = true;
                    _swipeRefreshLayout.Enabled = true;
                }

                this.HideDoctorInfoDisplayLinearLayout();
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                // Applied to the layout only if it exists when the value is set.
                if (_swipeRefreshLayout != null)
                {
                    _swipeRefreshLayout.Refreshing = _isRefreshing;
                }
            }
        }

        public LatLng CenterOfMap { get; set; }
        public double DistanceShowOnMap { get; set; }
        #endregion
        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            _mustInitializeVm = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            this._view = base.RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.fragment_doctors_aroundme);

            if (_mustInitializeVm)
            {
                this.ViewModel?.GetSpecialities.Execute(null);
                this.ViewModel?.LoadFullCitiesList.Execute(null);
                _mustInitializeVm = false;
            }
            else
            {
                // A rebuilt view skips the lookup loads and suppresses paging for its first scroll
                // event.
                _damDetailsBack = true;
            }

            _swipeRefreshLayout = _view.FindViewById<DAMRefreshLayout>(Resource.Id.swipeRefreshLayout);

            if (_swipeRefreshLayout != null)
            {
                // Unsubscribed in OnDestroyView, together with the click and scroll handlers.
                _swipeRefreshLayout.Refresh += this.SwipeRefreshLayoutOnRefresh;
            }
            var searchAllButton = _view.FindViewById<ImageView>(Resource.Id.searchAllImageView);
            this.BindingContext.DataContextChanged += this.BindingContextOnDataContextChanged;

            _layoutRecyclerView = _view.FindViewById<RecyclerView>(Resource.Id.layoutRecyclerView);
            _doctorInfoDisplayLinearLayout = _view.FindViewById<LinearLayout>(Resource.Id.damInfoDisplayLinearLayout);
            _viewShadowGradient = _view.FindViewById<View>(Resource.Id.viewShadowGradient);
            _markerDoctorsRecyclerView = _view.FindViewById<RecyclerView>(Resource.Id.damDoctorsInfoOnMapRecyclerView);

            if (_viewShadowGradient != null)
            {
                _viewShadowGradient.Alpha = 0.5F;
            }

            if (_doctorInfoDisplayLinearLayout != null)
            {
                _doctorInfoDisplayLinearLayout.Clickable = true;
                _doctorInfoDisplayLinearLayout.Click += this.DoctorInfoDisplayLayout_Click;
            }

            this._doctorsListViewAdapter = new DoctorsAmRecyclerViewWithHeaderFooterAdapter(_doctorsList, (IMvxAndroidBindingContext)this.BindingContext, _layoutRecyclerView);
            // Uses PreventWhenEmpty when it is available, so restoring a saved scroll position
            // waits until the adapter has items.
            if (RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty is not null)
            {
                this._doctorsListViewAdapter.SetStateRestorationPolicy(RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty);
            }

            // List rows lead to DoctorItemClick and map markers to MarkerItemClick, each through a
            // Java.Lang.Object wrapper around a lambda.
            this._doctorsListViewAdapter.SetObserver(new DoctorClickObserver(d => this.DoctorItemClick(d)));
            this._doctorsListViewAdapter.SetMapClickObserver(new DamMapClickObserver(d => this.MarkerItemClick(d)));
            // When the map goes idle, it reports its centre and visible distance to
            // MapSearchRequest; the second callback hides the marker panel.
            this._doctorsListViewAdapter.SetMapIdleObserver(new DamMapIdleObserver((center, dist) => this.MapSearchRequest(center, dist), this.HideDoctorInfoDisplayLinearLayout));
            this._layoutRecyclerViewLinearLayoutManager = new LinearLayoutManager(this.Context);

            if (_layoutRecyclerView != null)
            {
                _layoutRecyclerView.SetAdapter(this._doctorsListViewAdapter);
                _layoutRecyclerView.SetLayoutManager(this._layoutRecyclerViewLinearLayoutManager);
                _layoutRecyclerView.ScrollChange += this.OnLayoutRecyclerViewOnScrollChange;
            }

            var damMapLinearLayoutManager = new LinearLayoutManager(this.Context);
            this._markerRecycleListViewAdapter = new MapMarkerRecycleListViewAdapter();
            // The marker panel reuses the same doctor click path as the main list.
            this._markerRecycleListViewAdapter.SetObserver(new DoctorClickObserver(d => this.DoctorItemClick(d)));

            if (_markerDoctorsRecyclerView != null)
            {
                _markerDoctorsRecyclerView.SetAdapter(this._markerRecycleListViewAdapter);
                _markerDoctorsRecyclerView.SetLayoutManager(damMapLinearLayoutManager);
                _markerDoctorsRecyclerView.AddItemDecoration(new DoctorListDivider(this.Context?.GetDrawable(Resource.Drawable.doctor_marker_divider)));
            }

            // Every binding is one-way from the view model, and each update runs the matching
            // property setter above. They are applied after the views are found, so setters such
            // as ShouldShowListTab can reach the refresh layout at once.
            var set = this.CreateBindingSet<DoctorsAroundMeView, PatientsCore.DoctorsAroundMeViewModel>();
            set.Bind().For(v => v.IsLocationSelected).To(vm => vm.IsLocationSelected).OneWay();
            set.Bind().For(v => v.IsSpecialitySelected).To(vm => vm.IsSpecialitySelected).OneWay();
            set.Bind().For(v => v.ShouldShowListTab).To(vm => vm.ShouldShowListTab).OneWay();
            set.Bind().For(v => v.DoctorsList).To(vm => vm.Doctors).OneWay();
            set.Bind().For(v => v.IsRefreshing).To(vm => vm.IsRefreshing).OneWay();
            set.Apply();

            return this._view;
        }

        private void BindingContextOnDataContextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Worked example: 6 rows are visible, the first visible is at position 14, and there are
        /// 20 items. Since 6 + 14 &gt;= 20, one GetMoreDoctors request goes out if speciality,
        /// location and the list tab are all set. Further scrolls then do nothing until DoctorsList
        /// is replaced. The first scroll after a view rebuild only clears _damDetailsBack.
        /// </summary>
        private void OnLayoutRecyclerViewOnScrollChange(object sender, View.ScrollChangeEventArgs args)
        {
            if (this._layoutRecyclerViewLinearLayoutManager != null)
            {
                var visibleItemCount = this._layoutRecyclerViewLinearLayoutManager?.ChildCount ?? 0;
                var totalItemCount = this._layoutRecyclerViewLinearLayoutManager?.ItemCount ?? 0;
                var pastVisibleItems = this._layoutRecyclerViewLinearLayoutManager?.FindFirstVisibleItemPosition() ?? 0;

                if (!_damDetailsBack)
                {
                    if (_needToLoadMoreDoctors)
                    {
                        if ((visibleItemCount + pastVisibleItems) >= totalItemCount)
                        {
                            if (this.IsSpecialitySelected && this.IsLocationSelected && this.ShouldShowListTab)
                            {
                                _needToLoadMoreDoctors = false;
                                this.ViewModel?.GetMoreDoctors?.Execute(null);
                            }
                        }
                    }
                }
                else
                {
                    _damDetailsBack = false;
                }
            }
        }

        /// <summary>
        /// Null doctors are ignored. Otherwise the selection is stored on the view model before the
        /// details command runs, so the command can read it.
        /// </summary>
        private void DoctorItemClick(PatientsCore.DoctorsAMViewModel doctor)
        {
            if (doctor is null)
            {
                return;
            }

            if (this.ViewModel != null)
            {
                this.ViewModel.SelectedDoctor = doctor;
                this.ViewModel?.ShowDoctorDetailsCommand.Execute(null);
            }
        }

        /// <summary>
        /// The marker panel is hidden first. No search happens for a null centre or a distance of
        /// zero or less. The tuple carries longitude, then latitude, then distance, then the
        /// selected speciality id, which may be null. Coordinates use invariant culture, so the
        /// decimal separator is always a point.
        /// </summary>
        private void MapSearchRequest(LatLng centerOfMap, double distance)
        {
            this.CenterOfMap = centerOfMap;
            this.DistanceShowOnMap = distance;
            this.HideDoctorInfoDisplayLinearLayout();
            if (CenterOfMap != null && DistanceShowOnMap > 0)
            {
                this.ViewModel?.GetDoctorsByDistance.Execute(new Tuple<string, string, double, string>(CenterOfMap.Longitude.ToString(CultureInfo.InvariantCulture), CenterOfMap.Latitude.ToString(CultureInfo.InvariantCulture), DistanceShowOnMap, this.ViewModel?.SelectedSpeciality?.Id));
            }
        }

        /// <summary>
        /// Shows the panel at once, then posts clearing and refilling of the marker list to the
        /// main looper. Runnables posted to one handler run in posting order, so the clear always
        /// precedes the add. The marker's doctors list is read when the add runs.
        /// </summary>
        private void MarkerItemClick(DigitalMapMarker item)
        {
            if (this._doctorInfoDisplayLinearLayout != null)
            {
                this._doctorInfoDisplayLinearLayout.Visibility = ViewStates.Visible;
            }

            if (this._markerRecycleListViewAdapter is not null && Looper.MainLooper is not null)
            {
                var handler = new Android.OS.Handler(Looper.MainLooper);
                handler.Post(() => this._markerRecycleListViewAdapter.Clear());
                handler.Post(() => this._markerRecycleListViewAdapter.AddAll(item.DoctorsList));
            }
        }

        private void HideDoctorInfoDisplayLinearLayout()
        {
            if (this._doctorInfoDisplayLinearLayout != null)
            {
                this._doctorInfoDisplayLinearLayout.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Detaches the handlers attached in OnCreateView, tells the view model it was navigated
        /// from, and drops all bindings so view model updates stop reaching this view's setters.
        /// </summary>
        public override void OnDestroyView()
        {
            base.OnDestroyView();

            if (this._doctorInfoDisplayLinearLayout != null)
            {
                this._doctorInfoDisplayLinearLayout.Click -= this.DoctorInfoDisplayLayout_Click;
            }

            if (this._layoutRecyclerView != null)
            {
                this._layoutRecyclerView.ScrollChange -= OnLayoutRecyclerViewOnScrollChange;
            }

            if (_swipeRefreshLayout != null)
            {
                _swipeRefreshLayout.Refresh -= this.SwipeRefreshLayoutOnRefresh;
            }

            this.ViewModel?.OnNavigatedFrom();

            this.BindingContext.ClearAllBindings();
        }

        private void SwipeRefreshLayoutOnRefresh(object sender, EventArgs e)
        {
            this.ViewModel?.RefreshCommand?.Execute(null);
        }

        private void DoctorInfoDisplayLayout_Click(object sender, EventArgs e)
        {
        }

        public override void OnConfigurationChanged(Configuration newConfig)
        {
            base.OnConfigurationChanged(newConfig);
            // The list adapter recalculates the map's height for the new configuration.
            _doctorsListViewAdapter?.RecomputeMapHeight();
        }

        public override void OnResume()
        {
            base.OnResume();
            this.HideDoctorInfoDisplayLinearLayout();
            // Raises a change for IsAllowedToUseLocation so anything bound to it re-reads the
            // value each time the fragment resumes.
            this.ViewModel?.RaisePropertyChanged(nameof(PatientsCore.DoctorsAroundMeViewModel.IsAllowedToUseLocation));
        }

        private void DismissAppBar()
        {
            if (this._isLocationSelected && this._isSpecialitySelected)
            {
                CollapseToolbar();
            }
        }

        #region Observers

        /// <summary>
        /// The next posts are instances of classes suchs as DoctorsBySpecialityListView.DoctorClickObserver
        /// and DoctorsBySpecialityListView.DamMapClickObserver which represents custom interfaces that handles 
        /// clicking of the map, however in order to use them with lambdas as Action<> it was necessary to create classeds that inherit from Java.Lang.Object
        /// else the app will crash, this is caused due to the way lambdas work in C# and Java. The action provided is executed when the item is clicked.
        /// </summary>
        public class DoctorClickObserver : Java.Lang.Object, IDoctorsAroundMeItemClickObserver
        {
            private readonly Action<PatientsCore.DoctorsAMViewModel> _itemClickAction;

            public DoctorClickObserver(Action<PatientsCore.DoctorsAMViewModel> itemClickAction)
            {
                this._itemClickAction = itemClickAction;
            }

            /// <summary>
            /// A null action makes ItemClick do nothing.
            /// </summary>
            public void ItemClick(PatientsCore.DoctorsAMViewModel d)
            {
                if (this._itemClickAction is not null)
                {
                    this._itemClickAction(d);
                }
            }
        }


        /// <summary>
        /// Same wrapper pattern for marker taps; a null action makes MarkerClick do nothing.
        /// </summary>
        public class DamMapClickObserver : Java.Lang.Object, IDoctorsAroundMeMapClickObserver
        {
            private readonly Action<DigitalMapMarker> _itemClickAction;

            public DamMapClickObserver(Action<DigitalMapMarker> itemClickAction)
            {
                this._itemClickAction = itemClickAction;
            }

            public void MarkerClick(DigitalMapMarker d)
            {
                if (this._itemClickAction is not null)
                {
                    this._itemClickAction(d);
                }
            }
        }


        /// <summary>
        /// Carries two callbacks: map idle updates with centre and distance, and dismissal of the
        /// info layout. Either may be null, in which case that call does nothing.
        /// </summary>
        public class DamMapIdleObserver : Java.Lang.Object, IDamMapIdleObserver
        {
            private readonly Action<LatLng, double> _updateShow;
            private readonly Action _dismissInfo;

            public DamMapIdleObserver(Action<LatLng, double> itemClickAction, Action dismissInfo)
            {
                this._updateShow = itemClickAction;
                this._dismissInfo = dismissInfo;
            }

            public void UpdateMapInfo(LatLng centerOfMap, double showDistance)
            {
                if (this._updateShow is not null)
                {
                    this._updateShow(centerOfMap, showDistance);
                }
            }

            public void DismissInfoLayout() {
                if (this._dismissInfo is not null) {
                    this._dismissInfo();
                }
            }
        }
        #endregion
    }
}
