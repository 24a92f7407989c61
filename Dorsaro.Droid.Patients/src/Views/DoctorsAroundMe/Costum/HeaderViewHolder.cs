/*
 * The header row of a doctors-around-me list: it finds its child views in the item layout, shows a
 * speciality list, a city autocomplete field and a pair of list/map tab buttons, and turns user
 * actions into calls on commands assigned from outside. Cities arrive through
 * CitiesObservableCollection, whose setter builds a parallel list of "Name, District" strings for
 * the autocomplete. A picked suggestion or a typed search is mapped back through that list's index
 * to the city view model, whose coordinates are parsed and passed to SetCurrentCityCommand.
 * Speciality rows report their id to SpecialityItemClick, which highlights the row and runs
 * SetSelectedSpecialityCommand. Tapping either header clears the current choice when one exists.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.RecyclerView.Widget;
using CH.Dorsaro.Patient.Dam.Doctorslist;
using Google.Android.Material.TextField;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore;
using Dorsaro.Droid.Common.Bindings;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Patients.ViewHolders;
using FontHelper = Dorsaro.Droid.Common.Helpers.FontHelper;

namespace Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum
{
    public partial class HeaderViewHolder : RecyclerView.ViewHolder
    {
        /// <summary>
        /// View references are found once in the main constructor and may be null if the layout
        /// lacks an id, which is why nearly every use is null-checked. The JNI constructor leaves
        /// every one of them null.
        /// </summary>
        private readonly TextView _specialityInfoText;
        private readonly TextView _locationInfoTextView;
        private readonly TextView _errorMessageLocationTextView;
        private readonly Button _listTabButton;
        private readonly Button _mapTabButton;
        private readonly Button _getCurrentLocationButton;
        private readonly Button _getPermissionForCurrentLocationButton;
        private bool _isSpecialitySelected;
        private readonly RecyclerView _specialityRecyclerView;
        private readonly SpecialityListViewAdapter _specialityListViewAdapter;
        private readonly LinearLayout _specialityHeaderLinearLayout;
        private readonly LinearLayout _cityHeaderLinearLayout;
        private readonly AutoCompleteTextView _citiesAutoCompleteTextView;
        private readonly AutoCompleteCityArrayAdapter _cityArrayAdapter;
        private readonly ImageButton _citiesSearchButton;
        private readonly TextInputLayout _searchLayout;
        private readonly IMvxAndroidBindingContext _context;
        /// <summary>
        /// Strings built from CitiesObservableCollection in the same order, so an index into this
        /// list is also an index into the collection. AutoCompleteCities_ItemClick and SearchByCity
        /// rely on this to map displayed text back to a city. The list stays null until the
        /// collection is first set.
        /// </summary>
        private List<string> _formattedCitiesStringList; 
        
        /// <summary>
        /// The setter only switches the speciality header text between its selected and unselected
        /// localized strings. It does not touch SelectedSpeciality.
        /// OnSpecialityHeaderLinearLayoutOnClick reads this flag to decide whether a tap clears the
        /// selection.
        /// </summary>
        public bool IsSpecialitySelected
        {
            get => _isSpecialitySelected;
            set
            {
                _isSpecialitySelected = value;
                if (_specialityInfoText != null)
                {
                    _specialityInfoText.Text =
                        PatientCoreApp.PatientAppLocalizationProvider.GetText(ClassName,
                            nameof(DoctorsAroundMeViewModel),
                            _isSpecialitySelected ? nameof(DoctorsAroundMeResources.SubjectPickerSelected) : nameof(DoctorsAroundMeResources.SubjectPicker));
                }
            }
        }
        
        private bool _isLocationSelected;
        
        /// <summary>
        /// Like IsSpecialitySelected, this swaps the location header text and gates the reset in
        /// OnCityHeaderLinearLayoutOnClick.
        /// </summary>
        public bool IsLocationSelected
        {
            get
            {
                return _isLocationSelected;
            }
            set
            {
                _isLocationSelected = value;
                if (_locationInfoTextView != null)
                {
                    _locationInfoTextView.Text =
                        PatientCoreApp.PatientAppLocalizationProvider.GetText(ClassName,
                            nameof(DoctorsAroundMeViewModel),
                            _isLocationSelected ? nameof(DoctorsAroundMeResources.LocationSelected) : nameof(DoctorsAroundMeResources.Location));
                }
            }
        }

        private bool _shouldShowListTab;
        
        /// <summary>
        /// The two tab buttons act as one toggle. True activates the list button in the medium
        /// typeface and deactivates the map button in the book typeface, and false reverses both.
        /// The map button is only updated when the list button exists, but the backing value is
        /// stored in every case.
        /// </summary>
        public bool ShouldShowListTab
        {
            get => _shouldShowListTab;
            set
            {
                if (_listTabButton != null)
                {
                    _listTabButton.Activated = value;
                    _listTabButton.Typeface = value ? FontHelper.FruNMedium : FontHelper.FruNBook;
                
                    if (_mapTabButton != null)
                    {
                        _mapTabButton.Activated = !value;
                        _mapTabButton.Typeface = value ? FontHelper.FruNBook : FontHelper.FruNMedium;
                    }
                }
                _shouldShowListTab = value;
            }
        }

        private SpecialityViewModel _selectedSpeciality;
        
        /// <summary>
        /// The setter passes the Id to the adapter, or null when cleared, so the row highlight
        /// follows the selection. It does not run SetSelectedSpecialityCommand; callers that need
        /// the command run it themselves.
        /// </summary>
        public SpecialityViewModel SelectedSpeciality
        {
            get => _selectedSpeciality;
            set
            {
                _selectedSpeciality = value;
                _specialityListViewAdapter?.SetSelectedId(_selectedSpeciality?.Id);
            }
        }

        public IMvxCommand<SpecialityViewModel> SetSelectedSpecialityCommand { get; set; }
        
        private ObservableCollection<SpecialityViewModel> _specialitiesList;
        /// <summary>
        /// The setter hands the new collection to the adapter's AddAll, then notifies the adapter
        /// and invalidates the list so it redraws. The constructor builds the adapter while this
        /// field is still null, so items reach the adapter only through this setter.
        /// </summary>
        public ObservableCollection<SpecialityViewModel> SpecialitiesList
        {
            get
            {
                return _specialitiesList;
            }
            set
            {
                _specialitiesList = value;
                _specialityListViewAdapter?.AddAll(_specialitiesList);
                _specialityListViewAdapter?.NotifyDataSetChanged();
                _specialityRecyclerView?.Invalidate();
            }
        }

        private ObservableCollection<CityDAMViewModel> _citiesObservableCollection;
        /// <summary>
        /// The getter creates an empty collection on first read, so it never returns null. The
        /// setter rebuilds the formatted string list at once. It then posts the adapter refresh to
        /// the main looper, because adapter changes must happen on the UI thread while the setter
        /// may be called from another thread.
        /// </summary>
        public ObservableCollection<CityDAMViewModel> CitiesObservableCollection
        {
            get
            {
                return _citiesObservableCollection ??= new ObservableCollection<CityDAMViewModel>();
            }
            set
            {
                _citiesObservableCollection = value;

                _formattedCitiesStringList = FormatCitiesToStringList(_citiesObservableCollection);

                if (Looper.MainLooper != null)
                {
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        if (_cityArrayAdapter != null)
                        {
                            // Clearing first makes the new suggestions replace the old ones
                            // instead of being appended to them.
                            _cityArrayAdapter.Clear();
                            _cityArrayAdapter?.AddAll(_formattedCitiesStringList ?? new List<string>());
                        }
                    });
                }
            }
        }
        
        /// <summary>
        /// The parameter carries a display name and the city's coordinates. ItemClick puts
        /// FormattedName in the name slot, while SearchByCity puts Name there.
        /// </summary>
        public IMvxCommand<Tuple<string, Location>> SetCurrentCityCommand { get; set; }
        
        public IMvxAsyncCommand ResetLocation { get; set; }
        
        public IMvxCommand RequestCurrentLocationCommand { get; set; }

        private Tuple<string, Location> _currentCity;
        
        /// <summary>
        /// The setter posts a write of Item1 into the autocomplete field on the main looper; a null
        /// city clears the field. Writing Text raises TextChanged, which hides any error message
        /// and resets the field to gray.
        /// </summary>
        public Tuple<string, Location> CurrentCity
        {
            get
            {
                return _currentCity;
            }
            set
            {
                _currentCity = value;
                
                if (Looper.MainLooper != null)
                {
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        if (_citiesAutoCompleteTextView != null)
                        {
                            var text = _currentCity?.Item1 ?? string.Empty;
                            _citiesAutoCompleteTextView.Text = text;
                        }
                    });
                }
            }
        }
        
        public IMvxAsyncCommand RequestCurrentLocationPermissionCommand { get; set; }

        public HeaderViewHolder(View itemView, IMvxAndroidBindingContext context) : base(itemView)
        {
            _context = context;

            _specialityInfoText = itemView.FindViewById<TextView>(Resource.Id.speciality_info_text_view);
            _specialityHeaderLinearLayout = itemView.FindViewById<LinearLayout>(Resource.Id.specialityHeaderLinearLayout);
            _cityHeaderLinearLayout = itemView.FindViewById<LinearLayout>(Resource.Id.cityHeaderLinearLayout);
            
            _locationInfoTextView = itemView.FindViewById<TextView>(Resource.Id.current_city_text_view);
            
            _listTabButton = itemView.FindViewById<Button>(Resource.Id.tabLeftListButton);
            if (_listTabButton != null)
            {
                // Add mode with a fully transparent tint adds zero to every colour channel, so the
                // button background is drawn unchanged instead of in the theme's tint colour.
                _listTabButton.BackgroundTintMode = PorterDuff.Mode.Add;
                _listTabButton.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
            }
            
            _mapTabButton = itemView.FindViewById<Button>(Resource.Id.tabRightMapButton);
            if (_mapTabButton != null)
            {
                _mapTabButton.BackgroundTintMode = PorterDuff.Mode.Add;
                _mapTabButton.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
            }

            _specialityRecyclerView = itemView.FindViewById<RecyclerView>(Resource.Id.specialityListRecyclerView);
            _citiesAutoCompleteTextView = itemView.FindViewById<AutoCompleteTextView>(Resource.Id.CitiesAutoCompleteTextView);
            
            _citiesSearchButton = itemView.FindViewById<ImageButton>(Resource.Id.CitiesSearchButton);

            _errorMessageLocationTextView = itemView.FindViewById<TextView>(Resource.Id.errorMessageLocationTextView);
            _searchLayout = itemView.FindViewById<TextInputLayout>(Resource.Id.searchCityTextInputLayout);

            _getCurrentLocationButton = itemView.FindViewById<Button>(Resource.Id.getCurrentLocationButton);
            _getPermissionForCurrentLocationButton = itemView.FindViewById<Button>(Resource.Id.getPermissionForCurrentLocationButton);

            // The search field starts in its neutral state: no error message and a gray border.
            // The border is only set when the error view exists.
            if (_errorMessageLocationTextView != null)
            {
                _errorMessageLocationTextView.Visibility = ViewStates.Gone;
                BorderTintBinding.BorderColorSet(VColors.VNewGray, _searchLayout);
            }

            if (_citiesSearchButton != null)
            {
                _citiesSearchButton.Click += CitiesSearchButton_Click;
            }
            // Each speciality row reports its id back through SpecialityItemClick. The data
            // argument is null here because the list has not been assigned yet.
            _specialityListViewAdapter = new SpecialityListViewAdapter(itemClickAction: id => { SpecialityItemClick(id); }, inflater: context.LayoutInflaterHolder.LayoutInflater, data: _specialitiesList?.ToList());
            _specialityRecyclerView?.SetAdapter(_specialityListViewAdapter);
            var layoutManager = new LinearLayoutManager(Application.Context);
            _specialityRecyclerView?.SetLayoutManager(layoutManager);
            var dividerItemDecoration = new SpecialityListDivider(Application.Context.GetDrawable(Resource.Drawable.dam_list_divider));
            _specialityRecyclerView?.AddItemDecoration(dividerItemDecoration);
            
            if (_specialityHeaderLinearLayout != null)
            {
                _specialityHeaderLinearLayout.Click += OnSpecialityHeaderLinearLayoutOnClick;
            }

            if (_cityHeaderLinearLayout != null)
            {
                _cityHeaderLinearLayout.Click += OnCityHeaderLinearLayoutOnClick;
            }

            // The city adapter starts empty and is refilled on the main thread each time
            // CitiesObservableCollection is set.
            _cityArrayAdapter = new AutoCompleteCityArrayAdapter(Application.Context, Resource.Layout.custom_spinner_item, new List<string>());

            if (_citiesAutoCompleteTextView != null)
            {
                _citiesAutoCompleteTextView.Typeface = FontHelper.FruNBook;
                // The Search IME action gives the keyboard a search key, which
                // AutoCompleteCities_EditorAction handles. A threshold of 1 shows suggestions from
                // the first typed character.
                _citiesAutoCompleteTextView.ImeOptions = ImeAction.Search;
                _citiesAutoCompleteTextView.EditorAction += AutoCompleteCities_EditorAction;
                _citiesAutoCompleteTextView.TextChanged += AutoCompleteCities_TextChanged;
                _citiesAutoCompleteTextView.Threshold = 1;
                _citiesAutoCompleteTextView.Adapter = _cityArrayAdapter;
                _citiesAutoCompleteTextView.ItemClick += AutoCompleteCities_ItemClick;
            }
            
            if (_getCurrentLocationButton != null)
            {
                _getCurrentLocationButton.Click += GetCurrentLocationButtonClick;
            }

            if (_getPermissionForCurrentLocationButton != null)
            {
                _getPermissionForCurrentLocationButton.Click += GetPermissionForCurrentLocationButtonClick;
            }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap an existing Java object. It looks up no views
        /// and attaches no handlers.
        /// </summary>
        public HeaderViewHolder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// A tap while a speciality is selected clears the highlight and runs the command with
        /// null. A tap with nothing selected does nothing.
        /// </summary>
        private void OnSpecialityHeaderLinearLayoutOnClick(object sender, EventArgs args)
        {
            if (IsSpecialitySelected)
            {
                SelectedSpeciality = null;
                
                SetSelectedSpecialityCommand?.Execute(SelectedSpeciality);
            }
        }
        
        /// <summary>
        /// A tap while a location is selected clears any error state on the search field, then
        /// starts ResetLocation without awaiting it. A tap with no location selected does nothing.
        /// </summary>
        private void OnCityHeaderLinearLayoutOnClick(object sender, EventArgs args)
        {
            if (IsLocationSelected)
            {
                if (_errorMessageLocationTextView != null)
                {
                    _errorMessageLocationTextView.Visibility = ViewStates.Gone;
                    BorderTintBinding.BorderColorSet(VColors.VNewGray, _searchLayout);
                }
                
                ResetLocation?.Execute();
            }
        }

        /// <summary>
        /// The finalizer detaches the click and item-click handlers from the views this holder
        /// still references, as long as the main constructor found those views.
        /// </summary>
        ~HeaderViewHolder()
        {
            if (_getPermissionForCurrentLocationButton != null)
            {
                _getPermissionForCurrentLocationButton.Click -= GetPermissionForCurrentLocationButtonClick;
            }

            if (_getCurrentLocationButton != null)
            {
                _getCurrentLocationButton.Click -= GetCurrentLocationButtonClick;
            }

            if (_citiesAutoCompleteTextView != null)
            {
                _citiesAutoCompleteTextView.ItemClick -= AutoCompleteCities_ItemClick;
            }

            if (_cityHeaderLinearLayout != null)
            {
                _cityHeaderLinearLayout.Click -= OnCityHeaderLinearLayoutOnClick;
            }

            if (_specialityHeaderLinearLayout != null)
            {
                _specialityHeaderLinearLayout.Click -= OnSpecialityHeaderLinearLayoutOnClick;
            }

            if (_citiesSearchButton != null)
            {
                _citiesSearchButton.Click -= CitiesSearchButton_Click;
            }
        }
        
        /// <summary>
        /// Any edit undoes the error state that SearchByCity sets: the message is hidden, and the
        /// border and edit tint return to gray. Text written from code, such as in CurrentCity or
        /// SearchByCity, also lands here.
        /// </summary>
        private void AutoCompleteCities_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (_errorMessageLocationTextView != null)
            {
                _errorMessageLocationTextView.Visibility = ViewStates.Gone;
            }
            
            BorderTintBinding.BorderColorSet(VColors.VNewGray, _searchLayout);
            var color = ContextCompat.GetColor(Application.Context, Resource.Color.v_new_gray);
            var tint = new Android.Graphics.Color(color);
            _citiesAutoCompleteTextView.SetEditTextTint(tint);
        }
        
        /// <summary>
        /// Only the Search key is handled; other actions are ignored. The keyboard is hidden and
        /// focus cleared before the search runs.
        /// </summary>
        private void AutoCompleteCities_EditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            if (e.ActionId == ImeAction.Search)
            {
                var imm = (InputMethodManager)((View)sender)?.Context?.GetSystemService(Context.InputMethodService);
                
                imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, HideSoftInputFlags.None);
                ((View)sender)?.ClearFocus();
                
                SearchByCity();
            }
        }
        
        /// <summary>
        /// The same steps as the keyboard search key, but any exception is written to the console
        /// instead of escaping the click handler.
        /// </summary>
        private void CitiesSearchButton_Click(object sender, EventArgs e)
        {
            try
            {
                var imm = (InputMethodManager)((View)sender)?.Context?.GetSystemService(Context.InputMethodService);
                imm?.HideSoftInputFromWindow(((View)sender)?.WindowToken, HideSoftInputFlags.None);
                
                ((View)sender)?.ClearFocus();

                SearchByCity();
            }
            catch (Exception exception)
            {
                Console.WriteLine(exception.Message);
            }
        }

        /// <summary>
        /// The tapped suggestion text is looked up in the formatted list, and the resulting index
        /// selects the city from the parallel collection. For example, with ["Bern, BE", "Basel,
        /// BS"], tapping "Basel, BS" gives index 1, which maps to CitiesObservableCollection[1].
        /// IndexOf returns the first match, so duplicate strings always resolve to the earlier
        /// city.
        /// </summary>
        private void AutoCompleteCities_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            try
            {
                //neccessary to "only search when an item is selected from the "programaticaly" available results",
                //as in this case there should not arise any not matching possibilities
                var indexOfSelectedCity = _formattedCitiesStringList?.IndexOf(_cityArrayAdapter?.GetItem(e.Position)?.ToString());
                // indexOfSelectedCity is an int?, so a null formatted list makes this comparison
                // false and nothing is sent. A value of -1, meaning the text was not found, is
                // skipped as well.
                if (indexOfSelectedCity >= 0)
                {
                    var cityViewModel = CitiesObservableCollection?[indexOfSelectedCity ?? 0];

                    // Coordinates are parsed with the invariant culture, so "47.5" reads as 47.5
                    // whatever the device locale. A missing coordinate becomes an empty string,
                    // which makes Parse throw. That exception is logged below, and the command is
                    // not run.
                    var city = new Tuple<string, Location>(cityViewModel?.FormattedName ?? string.Empty, new Location
                    {
                        Latitude = double.Parse(cityViewModel?.Latitude ?? string.Empty,
                            NumberStyles.Number,
                            CultureInfo.InvariantCulture),
                        Longitude = double.Parse(cityViewModel?.Longitude ?? string.Empty,
                            NumberStyles.Number,
                            CultureInfo.InvariantCulture)
                    });
                    
                    SetCurrentCityCommand?.Execute(city);
                }
            }
            catch (Exception exception)
            {
                Log.Error("DAM", exception.Message);
            }
        }

        /// <summary>
        /// An id the adapter cannot resolve is ignored. Otherwise the row highlight is set before
        /// the view model is told about the choice.
        /// </summary>
        private void SpecialityItemClick(string id)
        {
            var speciality = _specialityListViewAdapter?.GetItem(id);
            if (speciality != null)
            {
                SelectedSpeciality = speciality;
                SetSelectedSpecialityCommand?.Execute(speciality);
            }
        }

        /// <summary>
        /// Each city becomes "Name, District", for example Name "Bern" and District "BE" give
        /// "Bern, BE". The order of the input is kept, which keeps the result index-aligned with
        /// the collection. A null collection yields an empty list.
        /// </summary>
        private static List<string> FormatCitiesToStringList(ICollection<CityDAMViewModel> collection)
        {
            if (collection == null)
            {
                return new List<string>();
            }

            return collection.Select(p => $"{p.Name}, {p.District}").ToList();
        }
        
        /// <summary>
        /// The method picks the first formatted city that starts with the typed text, ignoring
        /// case. For example, typing "ba" selects "Basel, BS" if that entry comes before any other
        /// entry starting with "ba". On a match, the field text is replaced with FormattedName,
        /// which also clears the error state through TextChanged. The city's Name and parsed
        /// coordinates are then sent to SetCurrentCityCommand. Empty text or a null list does
        /// nothing.
        /// </summary>
        private void SearchByCity()
        {
            try
            {
                if (!string.IsNullOrEmpty(_citiesAutoCompleteTextView?.Text))
                {
                    if (_formattedCitiesStringList != null)
                    {
                        var formattedCityString = _formattedCitiesStringList.
                            FirstOrDefault(p =>
                                p.ToLowerInvariant().StartsWith(_citiesAutoCompleteTextView.Text.ToLowerInvariant()));

                        if (formattedCityString != null)
                        {
                            var indexOfSelectedCity = _formattedCitiesStringList.IndexOf(formattedCityString);
                            
                            var cityViewModel = CitiesObservableCollection?[indexOfSelectedCity];
                            _citiesAutoCompleteTextView.Text = cityViewModel?.FormattedName;
                            
                            var city = new Tuple<string, Location>(cityViewModel?.Name ?? string.Empty, new Location
                            {
                                Latitude = double.Parse(cityViewModel?.Latitude ?? string.Empty,
                                    NumberStyles.Number,
                                    CultureInfo.InvariantCulture),
                                Longitude = double.Parse(cityViewModel?.Longitude ?? string.Empty,
                                    NumberStyles.Number,
                                    CultureInfo.InvariantCulture)
                            });
                            SetCurrentCityCommand?.Execute(city);
                        }
                        else
                        {
                            // No city starts with the typed text, so the error message is shown
                            // and both the edit tint and the border turn red. They stay red until
                            // the next text change or a tap on the city header.
                            if (_errorMessageLocationTextView != null)
                            {
                                _errorMessageLocationTextView.Visibility = ViewStates.Visible;
                            }
                            var color = ContextCompat.GetColor(Application.Context, Resource.Color.v_red);
                            var tint = new Android.Graphics.Color(color);
                            _citiesAutoCompleteTextView.SetEditTextTint(tint);
                            
                            BorderTintBinding.BorderColorSet(VColors.VRed, _searchLayout);
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Log.Error("DAM", exception.Message);
            }
        }

        /// <summary>
        /// The command runs with no check here on whether location permission is held.
        /// </summary>
        private void GetCurrentLocationButtonClick(object sender, EventArgs e)
        {
            RequestCurrentLocationCommand?.Execute();
        }

        /// <summary>
        /// This only forwards the tap; the async command is started but not awaited.
        /// </summary>
        private void GetPermissionForCurrentLocationButtonClick(object sender, EventArgs e)
        {
            RequestCurrentLocationPermissionCommand?.Execute();
        }
    }
}
