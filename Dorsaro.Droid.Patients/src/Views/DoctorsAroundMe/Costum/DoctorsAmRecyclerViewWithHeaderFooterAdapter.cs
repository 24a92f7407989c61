/*
 * Runs the doctors-around-me list. Position 0 is always a header, and the next slot holds either a
 * map or the doctor rows from the base adapter, shifted down by one. The constructor binds adapter
 * properties to DoctorsAroundMeViewModel. Each setter reacts by posting work to the main looper,
 * such as Clear when a speciality, city or location choice changes, and SetItemsShow, which
 * recomputes ShowListItems and so triggers NotifyDataSetChanged. Doctor lists that arrive while
 * the list tab is hidden wait in a queue until ShouldShowListTab becomes true. Header and map
 * holders get their own bindings, and the map is sized to fill the space below the header.
 */
using System;
using MvvmCross.Platforms.Android;
using System.Collections.Generic;
using AndroidX.RecyclerView.Widget;
using Android.Views;
using Android.Widget;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore;
using Dorsaro.Droid.Common.Adapters;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Logging;
using System.Collections.ObjectModel;
using Android.OS;
using Android.Content;
using Android.Views.InputMethods;
using Dorsaro.Droid.Common.Services;
using MvvmCross;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public class DoctorsAmRecyclerViewWithHeaderFooterAdapter : DoctorsAroundMeRecycleViewAdapter
    {

        IMvxAndroidBindingContext _context;
        RecyclerView.ViewHolder _headerViewH;
        MapViewHolder _mapViewH;
        RecyclerView _recyclerView;
        IDamMapIdleObserver _damMapIdleObserver;

        /// <summary>
        /// Holds deferred AddAll actions. DoctorsList fills it while the list tab is hidden, and
        /// ShouldShowListTab drains it. The getter creates the queue on first use, so the property
        /// is never null.
        /// </summary>
        Queue<System.Action> _actionsList;
        private Queue<System.Action> ActionsList
        {
            get
            {
                if (_actionsList == null) _actionsList = new Queue<System.Action>();
                return _actionsList;
            }
        }

        public RecyclerView.ViewHolder HeaderViewH
        {
            get { return _headerViewH; }
            set
            {
                _headerViewH = value;
                // Raised on every assignment, which happens each time OnCreateViewHolder builds a
                // header holder.
                OnHeaderSet?.Invoke(this, new System.EventArgs());
            }
        }

        ObservableCollection<DoctorsAMViewModel> _doctorsList;
        public ObservableCollection<DoctorsAMViewModel> DoctorsList
        {
            get => _doctorsList;
            set
            {
                _doctorsList = value;

                // While the list is visible, the new doctors are added on the main thread right
                // away. Otherwise the add waits in ActionsList.
                if (_shouldShowListTab)
                {
                    if (global::Android.OS.Looper.MainLooper != null)
                    {
                        var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);


                        mainLoopHandler.Post(() =>
                        {
                            AddAll(_doctorsList);
                        });
                    }

                }
                else
                {
                    ActionsList?.Enqueue(() =>
                    {
                        // The lambda reads _doctorsList when it runs, not when it is queued, so
                        // every queued action adds whichever list was set last.
                        AddAll(_doctorsList);
                    });
                }

            }
        }

        bool _isSpecialitySelected;
        public bool IsSpecialitySelected
        {
            get => _isSpecialitySelected;
            set
            {
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    // Clears only on a true-to-false change. The main looper runs posts in order,
                    // so Clear runs before the SetItemsShow posted below, and the items are gone
                    // before visibility is recomputed.
                    if (_isSpecialitySelected && !value)
                    {
                        mainLoopHandler.Post(() =>
                        {
                            Clear();
                        });
                    }
                    
                    _isSpecialitySelected = value;
                    mainLoopHandler.Post(SetItemsShow);
                }
                // The keyboard is hidden on every set, even when no main looper was found.
                RemoveKeyboard();
            }
        }

        private SpecialityViewModel _selectedSpeciality;
        public SpecialityViewModel SelectedSpeciality
        {
            get => _selectedSpeciality;
            set
            {
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    // Clears only when switching from one speciality to another with a different
                    // Id. A first selection, where the old value is null, or a change to null
                    // keeps the items.
                    if (value != null && _selectedSpeciality != null && _selectedSpeciality.Id != value.Id)
                    {
                        mainLoopHandler.Post(() =>
                        {
                            Clear();
                        });
                    }
                   
                }
                _selectedSpeciality = value;
            }
        }

        private Tuple<string, Location> _currentCity;
        public Tuple<string, Location> CurrentCity 
        {
            get => _currentCity; 
            set
            {
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    // Only the city names (Item1) are compared, so a new Location under the same
                    // name keeps the items.
                    if (_currentCity != null && value != null && _currentCity.Item1 != value.Item1)
                    {
                        mainLoopHandler.Post(() =>
                        {
                            Clear();
                        });
                    }
                }
                _currentCity = value;
            }
        }

        bool _shouldShowListTab; 
        public bool ShouldShowListTab
        {
            get => _shouldShowListTab; 
            set
            {
                _shouldShowListTab = value;
                
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    // Each queued action is posted in order before SetItemsShow, so the waiting
                    // doctors are added before the list is shown.
                    if (value)
                    {
                        while(ActionsList != null && ActionsList.Count > 0)
                        {
                            var act = ActionsList.Dequeue();
                            mainLoopHandler.Post(act);
                        }
                    }

                    // Posted for true and for false, so hiding the tab also switches ShowListItems
                    // off.
                    mainLoopHandler.Post(SetItemsShow);
                }
                RemoveKeyboard();
            }
        }

        bool _isLocationSelected;

        public bool IsLocationSelected
        {
            get => _isLocationSelected; set
            {
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    if (_isLocationSelected && !value)
                    {
                        mainLoopHandler.Post(() =>
                        {
                            Clear();                            
                        });
                    }
                    _isLocationSelected = value;
                    mainLoopHandler.Post(SetItemsShow);
                }
                RemoveKeyboard();
            }
        }

        bool _showListItems = false;
        public bool ShowListItems
        {
            get => _showListItems;
            set
            {
                _showListItems = value;
                if (global::Android.OS.Looper.MainLooper != null)
                {
                    var mainLoopHandler = new Handler(global::Android.OS.Looper.MainLooper);

                    // Every set, even to the same value, schedules a full refresh, so ItemCount
                    // and GetItemViewType are read again.
                    mainLoopHandler.Post(NotifyDataSetChanged);
                }
            }
        }



        public event System.EventHandler OnHeaderSet;

        void SetItemsShow()
        {
            // True only when all three flags are true. For example, with the list tab shown and a
            // speciality chosen but no location, the rows stay hidden.
            ShowListItems = _shouldShowListTab && _isSpecialitySelected && _isLocationSelected;
        }
        
        public DoctorsAmRecyclerViewWithHeaderFooterAdapter(ObservableCollection<DoctorsAMViewModel> data, IMvxAndroidBindingContext context,
            RecyclerView recyclerView) : base(data)
        {
            _context = context;
            _recyclerView = recyclerView;
            
            // creates a new BindingContextOwner, a UI element that contains both a view and a BindingContext.
            var bindingContextOwner = new BindingContextOwner(context);

            //then use the bindingContextOwner to create bindings with the fluent binding extensions.
            var bindingSet = (bindingContextOwner).CreateBindingSet<BindingContextOwner, DoctorsAroundMeViewModel>();

            bindingSet.Bind(this).For(v => v.IsSpecialitySelected).To(vm => vm.IsSpecialitySelected).OneWay();
            bindingSet.Bind(this).For(v => v.IsLocationSelected).To(vm => vm.IsLocationSelected).OneWay();
            // This is the only binding here without an explicit OneWay, so it uses the binding's
            // default mode.
            bindingSet.Bind(this).For(v => v.ShouldShowListTab).To(vm => vm.ShouldShowListTab);
            bindingSet.Bind(this).For(v => v.DoctorsList).To(vm => vm.Doctors).OneWay();
            bindingSet.Bind(this).For(v => v.SelectedSpeciality).To(vm => vm.SelectedSpeciality).OneWay();
            bindingSet.Bind(this).For(v => v.CurrentCity).To(vm => vm.CurrentCity).OneWay();
            bindingSet.Apply();
        }

        // Add an extra item to the total number of items
        public override int ItemCount => (ShowListItems ? base.ItemCount : 0) +
        (_shouldShowListTab || !_isSpecialitySelected || !_isLocationSelected ? 0 : 1) + 1;

        /// <summary>
        /// Exceptions from the base binding are logged under "DAM" and swallowed, so one failing
        /// row does not crash the list.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            //In the onBindViewHolder method, the position argument refers to the position in the recycler view, which
            //includes the header. So in order to bind to the right data, we subtract one, because the first item in the list is the header.
            
            try
            {
                // The header's data comes from its own bindings, set up in OnCreateViewHolder, not
                // from this method.
                if (holder is HeaderViewHolder damViewHolder)
                {
                
                    //Do nothing because I do not want to bind that kind of data to the header
                }
                else
                {
                    base.OnBindViewHolder(holder, position - 1);
                }
            }
            catch (Exception e)
            {
                Android.Util.Log.Error("DAM", e.Message);
            }
        }


        /// <summary>
        /// OnCreateViewHolder tests these values before delegating to the base adapter, so a base
        /// view type equal to 2 or 3 would be built as a header or a map.
        /// </summary>
        public static int HEADER_VIEW = 2;
        public static int MAP_VIEW = 3;


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == HEADER_VIEW)
            {
                // The header gets its own BindingContextOwner and binding set, so its state and
                // commands follow the view model directly rather than passing through this
                // adapter.
                var view = _context.BindingInflate(Resource.Layout.fragment_doctorsam_header, parent, false);

                var holder = new HeaderViewHolder(view, _context);
               
                // creates a new BindingContextOwner, a UI element that contains both a view and a BindingContext.
                 var bindingContextOwner = new BindingContextOwner(_context);

                //then use the bindingContextOwner to create bindings with the fluent binding extensions.
                var bindingSet = (bindingContextOwner).CreateBindingSet<BindingContextOwner, DoctorsAroundMeViewModel>();

                bindingSet.Bind(holder).For(holder => holder.IsSpecialitySelected).To(vm => vm.IsSpecialitySelected).OneWay();
                bindingSet.Bind(holder).For(holder => holder.IsLocationSelected).To(vm => vm.IsLocationSelected).OneWay();
                bindingSet.Bind(holder).For(holder => holder.ShouldShowListTab).To(vm => vm.ShouldShowListTab).OneWay();
                
                
                bindingSet.Bind(holder).For(holder => holder.CurrentCity).To(vm => vm.CurrentCity).OneWay();
                bindingSet.Bind(holder).For(holder => holder.SpecialitiesList).To(vm => vm.Specialities).OneWay();
                bindingSet.Bind(holder).For(holder => holder.SelectedSpeciality).To(vm => vm.SelectedSpeciality).OneWay();
                bindingSet.Bind(holder).For(holder => holder.SetSelectedSpecialityCommand).To(vm => vm.SetSelectedSpecialityCommand).OneWay();
                bindingSet.Bind(holder).For(holder => holder.CitiesObservableCollection).To(vm => vm.CitiesList).OneWay();
                bindingSet.Bind(holder).For(holder => holder.SetCurrentCityCommand).To(vm => vm.SetCurrentCityCommand).OneWay();
                bindingSet.Bind(holder).For(holder => holder.ResetLocation).To(vm => vm.ResetLocation).OneWay();
                bindingSet.Bind(holder).For(holder => holder.RequestCurrentLocationCommand).To(vm => vm.RequestCurrentLocationCommand).OneWay();
                bindingSet.Bind(holder).For(holder => holder.RequestCurrentLocationPermissionCommand).To(vm => vm.RequestCurrentLocationPermissionCommand).OneWay();

                bindingSet.Apply();
                // Storing the holder raises OnHeaderSet and lets ComputeMapHeight measure the
                // header's bottom edge.
                HeaderViewH = holder;
                return holder;
            }

            if (viewType == MAP_VIEW)
            {
                // Inflate our row layout
                var view = _context.BindingInflate(Resource.Layout.fragment_map, parent, false);
                // The holder is kept in _mapViewH for RecomputeMapHeight. It receives the idle
                // observer held at this moment, so SetMapIdleObserver must be called before the
                // map is created for this holder to get it.
                _mapViewH = new MapViewHolder(view, _context, _recyclerView);

                _mapViewH.SetObserver(MapClickObserver);
                _mapViewH.SetIdleObserver(_damMapIdleObserver);

                // creates a new BindingContextOwner, a UI element that contains both a view and a BindingContext.
                var bindingContextOwner = new BindingContextOwner(_context);

                //then use the bindingContextOwner to create bindings with the fluent binding extensions.
                var bindingSet = (bindingContextOwner).CreateBindingSet<BindingContextOwner, DoctorsAroundMeViewModel>();
                bindingSet.Bind(_mapViewH).For(holder => holder.CurrentCity).To(vm => vm.CurrentCity).OneWay();
                bindingSet.Bind(_mapViewH).For(holder => holder.DoctorsList).To(vm => vm.Doctors).OneWay();
                bindingSet.Bind(_mapViewH).For(holder => holder.ShouldShowListTab).To(vm => vm.ShouldShowListTab).OneWay();
                bindingSet.Bind(_mapViewH).For(holder => holder.SelectedSpeciality).To(vm => vm.SelectedSpeciality).OneWay();

                bindingSet.Apply();

                ComputeMapHeight();

                return _mapViewH;
            }

            return base.OnCreateViewHolder(parent, viewType);
        }

        private void ComputeMapHeight()
        {
            var lastItemView = _mapViewH?.ItemView;
            // Posting to the map's item view runs the measurement after the pending layout pass,
            // when Height and Bottom hold real values. Nothing happens when no map holder exists.
            lastItemView?.Post(() =>
            {
                var recyclerHeight = _recyclerView?.Height ?? 0;
                var headerViewH = HeaderViewH?.ItemView?.Bottom ?? 0;

                // For example, at density 2 with a recycler height of 1600 px and a header bottom
                // of 500 px: 1600 - 500 = 1100, minus 20 px of padding gives 1080. That is above
                // the 600 px floor, so 1080 is used.
                var lastItemViewH = recyclerHeight - headerViewH;

                var density = global::Android.Content.Res.Resources.System?.DisplayMetrics?.Density ?? 1;
                var minMapHeight = (int)(300f * density);
                var padding = (int)(10f * density);

                lastItemViewH -= padding;

                // When the recycler has not been laid out yet, its height is 0 and the result goes
                // negative, so the 300 dp floor wins.
                lastItemViewH = Math.Max(lastItemViewH, minMapHeight);
                if (lastItemViewH > 0)
                {
                    lastItemView.SetMinimumHeight(lastItemViewH);
                    _mapViewH?.SetHeight(lastItemViewH);
                }
            });
        }

        public void RecomputeMapHeight()
        {
            // Recomputes the height only once a map holder has been created.
            if (_mapViewH != null && _mapViewH.ItemView != null)
            {
                ComputeMapHeight();
            }
        }

        public override int GetItemViewType(int position)
        {
            // ItemCount counts the header, plus one map slot when the list tab is hidden and both
            // selections are made, plus the base items when ShowListItems is true. After
            // SetItemsShow runs: with the list tab shown, both selections made and 5 doctors, the
            // count is 6; with the map tab and both selections, it is 2 (header and map); with a
            // selection missing, only the header remains.
            if (position == 0) return HEADER_VIEW;
            if (position == 1 && !_shouldShowListTab && _isSpecialitySelected && _isLocationSelected) return MAP_VIEW;
            // In list mode, position 1 asks the base adapter for item 0. This matches the position
            // - 1 used in OnBindViewHolder.
            return base.GetItemViewType(position - 1);
        }
        
        void RemoveKeyboard()
        {
            var inputMethodManager =
                (InputMethodManager) global::Android.App.Application.Context?.GetSystemService(Context.InputMethodService);

            // Returns early when the current activity has no focused view or that view has no
            // window token. Otherwise the method hides the keyboard and clears focus, so no field
            // keeps the cursor.
            if (VApplicationServices.CurrentActivity?.CurrentFocus == null) return;
            var view = VApplicationServices.CurrentActivity.CurrentFocus;
            if (view?.WindowToken == null) return;
            inputMethodManager?.HideSoftInputFromWindow(view.WindowToken, 0);
            view.ClearFocus();
            
        }

        /// <summary>
        /// The observer is read only when a map holder is created in OnCreateViewHolder.
        /// </summary>
        public void SetMapIdleObserver(IDamMapIdleObserver damMapIdleObserver)
        {
            _damMapIdleObserver = damMapIdleObserver;
        }
    }
}
