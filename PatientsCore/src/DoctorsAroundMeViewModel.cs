/*
 * Drives a screen where the user picks a medical speciality and a city, either from a list, by
 * typing, or from the device location, and then sees nearby doctors in a list tab or a map tab.
 * Setting SelectedSpeciality or CurrentCity starts GetDoctors, which loads a first batch from the
 * service once both are set. GetMoreDoctors appends further batches that leave out account numbers
 * already shown, and GetDoctorsByDistance replaces the results for a map area. A device location
 * is requested through GetLocation and arrives later as a LocationChangeMessage. That message
 * becomes CurrentCity only if a speciality is selected and the request was started here, which is
 * tracked by the requestedLocation flag. ResetInstance clears the search state on logout, on
 * go-home and on a language change.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using PatientsCore.Rest.DoctorsAroundMe.Specialities;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;

namespace PatientsCore
{
    /// <summary>
    /// IsBusy, Messenger, AnalyticsService, NavigationService and InvokeOnMainThread are used here
    /// but not declared in this class, so they are inherited. Most commands below are created on
    /// first read of their property and cached in a private field, so every binding shares one
    /// instance.
    /// </summary>
    public class DoctorsAroundMeViewModel : PatientBaseViewModel, IDoctorsAroundMeViewModel
    {
        /// <summary>
        /// The service that loads specialities, cities and doctors and stores the last device
        /// location and search distance. It is set once in the constructor and never replaced.
        /// </summary>
        private IDoctorsAroundMeService _doctorsAroundMeService;
        /// <summary>
        /// Reports whether location can be used, asks for permission and location fixes, and raises
        /// LocationAvailabiltyChange.
        /// </summary>
        private ILocationService _locationService;
        private IEssentialService _essentialService;

        public DoctorsAroundMeViewModel(IDoctorsAroundMeService doctorsAroundMeService, ILocationService locationService, IEssentialService essentialService)
        {
            _doctorsAroundMeService = doctorsAroundMeService;
            _locationService = locationService;
            _essentialService = essentialService;
            // The tokens are kept in fields because an MvvmCross messenger subscription lives only
            // as long as its token is referenced. All three handlers run on the main thread.
            _loggoutMessageToken = Messenger.SubscribeOnMainThread<CheckIfLoginNeededMessage>(_loggOutNotificationReceived);
            _locationMessageToken = Messenger.SubscribeOnMainThread<LocationChangeMessage>(_onLocationRequestCompleted);
            _goHomeMessageToken = Messenger.SubscribeOnMainThread<GoHomeMessage>(_onGoHome);
        }

        /// <summary>
        /// Passed to AnalyticsService.ReportPage each time the screen is navigated to.
        /// </summary>
        public override string ScreenName => "Search_Doctors_Arounde_Me_Screen";

        /// <summary>
        /// Resolves the three texts on the calling thread and shows the dialog on the main thread.
        /// Its OK button runs ResetLocation, which blanks the city name so IsLocationSelected
        /// becomes false and the user has to choose a location again.
        /// </summary>
        private void DisplayNoDoctorsFoundPopup()
        {
            var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "NoDoctorsFoundTitle");
            var buttonTextOk = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "NoDoctorsFoundOkBtn");
            var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "NoDoctorsFoundInfoMsg");

            _essentialService.InvokeOnMainTread(() =>
            {
                Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonTextOk, () => { ResetLocation.Execute(null); }, Fonts.FruNBook);
            });
        }

        /// <summary>
        /// A logout check clears the selected city, speciality and doctors so the next user starts
        /// with an empty search.
        /// </summary>
        private void _loggOutNotificationReceived(CheckIfLoginNeededMessage obj)
        {
            ResetInstance();
        }

        private void _onGoHome(GoHomeMessage goHomeMessage)
        {
            ResetInstance();
        }

        /// <summary>
        /// Returns a function rather than a string, so the title is looked up again on each call
        /// and follows a change of language.
        /// </summary>
        public override Func<string> ViewTitleFunc => () => { return PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "Title"); };

        #region Bindings properties

        public ObservableCollection<SpecialityViewModel> Specialities
        {
            // Created lazily so a binding never reads null. The setter replaces the whole
            // collection and raises a change, so the view rebinds to the new instance.
            get => _specialities ?? (_specialities = new ObservableCollection<SpecialityViewModel>());
            set
            {
                _specialities = value;
                RaisePropertyChanged(nameof(Specialities));
            }
        }

        public ObservableCollection<DoctorsAMViewModel> Doctors
        {
            get => _doctors ?? (_doctors = new ObservableCollection<DoctorsAMViewModel>());
            set
            {
                _doctors = value;
                RaisePropertyChanged(nameof(Doctors));
            }
        }

        public ObservableCollection<CityDAMViewModel> CitiesList
        {
            get => _citiesList ?? (_citiesList = new ObservableCollection<CityDAMViewModel>());
            set
            {
                _citiesList = value;
                RaisePropertyChanged(nameof(CitiesList));
            }
        }

        public ObservableCollection<CityDAMViewModel> FiltredCitiesList
        {
            get => _filtredCitiesList ?? (_filtredCitiesList = new ObservableCollection<CityDAMViewModel>());
            set
            {
                _filtredCitiesList = value;
                RaisePropertyChanged(nameof(FiltredCitiesList));
            }
        }

        /// <summary>
        /// The view's search text for cities, which filters CitiesList into FiltredCitiesList on
        /// every change.
        /// </summary>
        public string CitySearchQuery
        {
            get => _citySearchQuery;
            set
            {
                // The service gets the full list, the current filtered list, the new query and the
                // previous query. The backing field is written only after filtering, so
                // _citySearchQuery still holds the old value here. The setter waits on the task
                // synchronously, so a failure surfaces as an AggregateException from Wait.
                var result = _doctorsAroundMeService.GetFiltredCitiesAsync(CitiesList, FiltredCitiesList, value, _citySearchQuery);
                result.Wait();
                FiltredCitiesList = result.Result;
                _citySearchQuery = value;
                RaisePropertyChanged(nameof(CitySearchQuery));
            }
        }

        public SpecialityViewModel SelectedSpeciality
        {
            get => _selectedSpeciality;
            set
            {
                _selectedSpeciality = value;

                // Doctors are fetched only once a city exists. GetDoctors is started without being
                // awaited, so the setter returns before results arrive, and the view then switches
                // to the list tab.
                if (CurrentCity != null)
                {
                    GetDoctors.ExecuteAsync();
                    ShowListTabCommand.Execute(null);
                }

                // Clearing the speciality with null reports no analytics. Otherwise two events are
                // sent, and the second carries the speciality description, which can be null.
                if (value != null)
                {
                    AnalyticsService.ReportEvent("select_medical_speciality_option_clicked");
                    Analytics.TrackEvent("select_medical_speciality_option_clicked");
                    Dictionary<string, string> medicalSpecialityDict = new Dictionary<string, string>();
                    medicalSpecialityDict.Add("selected_speciality_with_spec_details", SelectedSpeciality?.Description);
                    AnalyticsService.ReportComplexEvent("selected_speciality_with_spec_details", SelectedSpeciality?.Description);
                    Analytics.TrackEvent("selected_speciality_with_spec_details", medicalSpecialityDict);
                }

                // IsSpecialitySelected and IsLocationSelected are computed properties, so they are
                // raised here for views bound to them.
                RaisePropertyChanged(nameof(SelectedSpeciality));
                RaisePropertyChanged(nameof(IsSpecialitySelected));
                RaisePropertyChanged(nameof(IsLocationSelected));
            }
        }

        public IMvxCommand<SpecialityViewModel> SetSelectedSpecialityCommand
        {
            get
            {
                if (_setSelectedSpecialityCommand != null)
                {
                    return _setSelectedSpecialityCommand;
                }

                // Just forwards to the SelectedSpeciality setter, so choosing a speciality from
                // the view has the same fetch and analytics side effects.
                _setSelectedSpecialityCommand = new MvxCommand<SpecialityViewModel>(
                    (obj) =>
                {
                    SelectedSpeciality = obj;
                });

                return _setSelectedSpecialityCommand;
            }
        }

        public DoctorsAMViewModel SelectedDoctor
        {
            get => _selectedDoctor;
            set
            {
                _selectedDoctor = value;
                RaisePropertyChanged(nameof(SelectedDoctor));
            }
        }

        /// <summary>
        /// True only for a non-empty city name. ResetLocation stores an empty name, so after it
        /// this is false even though CurrentCity is not null.
        /// </summary>
        public bool IsLocationSelected => !string.IsNullOrEmpty(CurrentCity?.Item1);

        /// <summary>
        /// Keyed on the description text, so a speciality with an empty description counts as not
        /// selected.
        /// </summary>
        public bool IsSpecialitySelected => !string.IsNullOrEmpty(SelectedSpeciality?.Description);

        public bool DataIsLoading
        {
            get => _dataIsLoading;
            set
            {
                _dataIsLoading = value;
                RaisePropertyChanged(nameof(DataIsLoading));
            }
        }

        /// <summary>
        /// Read live from the location service on each get. GetLocation and the availability-change
        /// handler raise it so the view re-reads it.
        /// </summary>
        public bool IsAllowedToUseLocation => _locationService.LocationAvailable;

        /// <summary>
        /// The city name with its coordinates. Setting it, even to null, starts a doctor search and
        /// switches to the list tab.
        /// </summary>
        public Tuple<string, Location> CurrentCity
        {
            get => _currentCity;
            set
            {
                _currentCity = value;
                // The busy flag is set through the main thread because the setter can run on a
                // worker thread, for example from ResetLocation.
                InvokeOnMainThread(() => IsBusy = true);
                if (value != null)
                {
                    AnalyticsService.ReportEvent("select_location_option_clicked");
                    Analytics.TrackEvent("select_location_option_clicked");
                    Dictionary<string, string> locationDict = new Dictionary<string, string>();
                    // The city name is sent as an analytics value. ResetLocation's empty name is
                    // reported as well, since only null skips this block.
                    locationDict.Add("selected_city_with_city_details", CurrentCity?.Item1);
                    AnalyticsService.ReportComplexEvent("selected_city_with_city_details", CurrentCity?.Item1);
                    Analytics.TrackEvent("selected_city_with_city_details", locationDict);
                }
                // The fetch runs on a worker thread and is not awaited, so the IsBusy = false
                // below can happen before doctors arrive. GetDoctors sets and clears IsBusy itself
                // while it runs.
                Task.Run(async () =>
                {
                    await GetDoctors.ExecuteAsync();
                });
                ShowListTabCommand.Execute(null);
                RaisePropertyChanged(nameof(CurrentCity));
                RaisePropertyChanged(nameof(IsLocationSelected));
                InvokeOnMainThread(() => IsBusy = false);
            }
        }

        public IMvxCommand<Tuple<string, Location>> SetCurrentCityCommand
        {
            get
            {
                if (_setCurrentCityCommand != null)
                {
                    return _setCurrentCityCommand;
                }

                // Forwards to the CurrentCity setter, so picking a city from a list starts a
                // search in the same way as setting it directly.
                _setCurrentCityCommand = new MvxCommand<Tuple<string, Location>>((obj) =>
                {
                    CurrentCity = obj;
                });

                return _setCurrentCityCommand;
            }
        }

        /// <summary>
        /// Created lazily. GetSugestions clears and refills this same instance on the main thread
        /// instead of assigning a new one.
        /// </summary>
        public ObservableCollection<string> LocationSugestions
        {
            get
            {
                if (_locationSugestions == null)
                {
                    _locationSugestions = new ObservableCollection<string>();
                }

                return _locationSugestions;
            }
            set
            {
                _locationSugestions = value;
            }
        }

        /// <summary>
        /// Set by the two tab commands. ResetInstance writes the backing field directly, back to
        /// true.
        /// </summary>
        public bool ShouldShowListTab
        {
            get => _shouldShowListTab;
            private set
            {
                _shouldShowListTab = value;
                RaisePropertyChanged(() => ShouldShowListTab);
            }
        }

        public bool ShouldShowMapTab
        {
            get => _shouldShowMapTab;
            private set
            {
                _shouldShowMapTab = value;
                RaisePropertyChanged(() => ShouldShowMapTab);
            }
        }

        public bool MapTabIsBusy
        {
            get => _mapTabIsBusy;
            set
            {
                _mapTabIsBusy = value;
                RaisePropertyChanged(() => MapTabIsBusy);
            }
        }

        public bool ListTabIsBusy
        {
            get => _listTabIsBusy;
            set
            {
                _listTabIsBusy = value;
                RaisePropertyChanged(() => ListTabIsBusy);
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            // SetProperty stores the value and raises a change only when the value actually
            // differs.
            set => SetProperty(ref _isRefreshing, value);
        }

        /// <summary>
        /// Set to true by both current-location request commands. The availability-change handler
        /// reads it to decide whether to run GetLocation again.
        /// </summary>
        public bool ShouldUseCurrentLocation { get; set; }
        #endregion

        #region UI commands

        /// <summary>
        /// Switching to the map is expressed only by turning ShouldShowListTab off.
        /// </summary>
        public ICommand ShowMapTabCommand => _showMapTabCommand ?? (_showMapTabCommand =
            new MvxCommand(() =>
            {
                ShouldShowListTab = false;
                AnalyticsService.ReportEvent("map_tab_button_clicked");
                Analytics.TrackEvent("map_tab_button_clicked");
            }));

        /// <summary>
        /// This command is also executed from the SelectedSpeciality and CurrentCity setters, so
        /// its analytics event fires on those changes as well as on a tab tap.
        /// </summary>
        public ICommand ShowListTabCommand => _showListTabCommand ?? (_showListTabCommand =
            new MvxCommand(() =>
            {
                ShouldShowListTab = true;
                AnalyticsService.ReportEvent("list_tab_button_clicked");
                Analytics.TrackEvent("list_tab_button_clicked");
            }));


        #endregion

        #region Business logic commands

        public IMvxAsyncCommand GetSpecialities
        {
            get
            {
                if (_getSpecialities == null)
                {
                    _getSpecialities = new MvxAsyncCommand(async () =>
                    {
                        // The load runs on a worker thread, and the finally block clears
                        // DataIsLoading and IsBusy even when the service throws. The exception
                        // still reaches the caller, and RefreshCommand catches it.
                        await Task.Run(async () =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);
                            DataIsLoading = true;
                            try
                            {
                                // The service result is wrapped into a new observable collection
                                // and assigned through the setter, so the view gets a change
                                // notification.
                                Specialities = (await _doctorsAroundMeService.GetSpecialities()).ToObservable();
                            }
                            finally
                            {
                                DataIsLoading = false;
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                        });
                    });
                }

                return _getSpecialities;
            }
        }

        public IMvxAsyncCommand GetDoctors
        {
            get
            {
                if (_getDoctors == null)
                {
                    _getDoctors = new MvxAsyncCommand(async () =>
                    {
                        await Task.Run(async () =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);
                            try
                            {
                                // Notifies the view before any work, so it re-reads Doctors even
                                // if the guard below returns early.
                                RaisePropertyChanged(() => Doctors);
                                ObservableCollection<DoctorsAMViewModel> doctorsResult = new ObservableCollection<DoctorsAMViewModel>();
                                // The search is skipped when there is no city, no speciality, or a
                                // city whose latitude and longitude are both 0. With no city, each
                                // null-conditional comparison yields null, which is not equal to
                                // 0, so the CurrentCity == null check is what stops it.
                                if ((CurrentCity?.Item2.Longitude == 0 && CurrentCity?.Item2.Latitude == 0) ||
                                    SelectedSpeciality == null || CurrentCity == null)
                                {
                                    InvokeOnMainThread(() => IsBusy = false);
                                    return;
                                }
                                // The first batch is requested with no exclusion list. The results
                                // are collected into a new collection and assigned in one step, so
                                // the bound list changes once rather than item by item.
                                AnalyticsService.ReportEvent("list_of_doctors_locations_opened");
                                Analytics.TrackEvent("list_of_doctors_locations_opened");
                                (await _doctorsAroundMeService.Get10DoctorsAsync(CurrentCity?.Item2,
                                    SelectedSpeciality?.Id, null, true)).ForEach(d => doctorsResult?.Add(d));
                                Doctors = doctorsResult;
                                // An empty result shows a dialog whose OK button clears the
                                // location.
                                if (Doctors == null || Doctors.Count == 0)
                                {
                                    DisplayNoDoctorsFoundPopup();
                                }
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                            catch (Exception ex)
                            {
                                Dictionary<string, string> doctorsSearchByLocationDict = new Dictionary<string, string>();
                                doctorsSearchByLocationDict.Add("DoctorsAroundMe_Screen", "get_doctors_async");
                                Crashes.TrackError(ex, doctorsSearchByLocationDict);
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                            InvokeOnMainThread(() => IsBusy = false);
                        });
                    });
                }

                return _getDoctors;
            }
        }

        /// <summary>
        /// The parameter is a tuple of two strings, a distance and a fourth string, passed in that
        /// order to the service's GetDoctors. The result replaces the whole Doctors list instead of
        /// being appended to it.
        /// </summary>
        public IMvxAsyncCommand<Tuple<string, string, double, string>> GetDoctorsByDistance
        {
            get
            {
                if (_getDoctorsByDistance == null)
                {
                    _getDoctorsByDistance = new MvxAsyncCommand<Tuple<string, string, double, string>>(async (param) =>
                    {
                        await Task.Run(async () =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);
                            try
                            {

                            // When the service already holds a device location, its latitude and
                            // longitude are also sent as invariant-culture strings.
                            if (_doctorsAroundMeService.LocationReached)
                            {
                                // The distance is written with two decimals and an "m" suffix in
                                // the invariant culture. For example, 1234.5 becomes "1234.50m",
                                // with a dot even on a device that uses a comma as decimal
                                // separator.
                                Doctors = PatientsCore.Rest.DoctorsAroundMe.Doctors.DoctorsSetResponseExtensions.ToObservable(await _doctorsAroundMeService.GetDoctors(param.Item1.ToString(CultureInfo.InvariantCulture), param.Item2.ToString(CultureInfo.InvariantCulture), $"{param.Item3.ToString("0.00", CultureInfo.InvariantCulture)}m", param.Item4, true, _doctorsAroundMeService.LocationServicesResult?.Latitude.ToString(CultureInfo.InvariantCulture), _doctorsAroundMeService.LocationServicesResult?.Longitude.ToString(CultureInfo.InvariantCulture)));
                            }
                            else
                            {
                                Doctors = PatientsCore.Rest.DoctorsAroundMe.Doctors.DoctorsSetResponseExtensions.ToObservable(await _doctorsAroundMeService.GetDoctors(param.Item1.ToString(CultureInfo.InvariantCulture), param.Item2.ToString(CultureInfo.InvariantCulture), $"{param.Item3.ToString("0.00", CultureInfo.InvariantCulture)}m", param.Item4, true));
                            }

                            // The raw distance is stored in the service only after a successful
                            // fetch. If GetDoctors throws, this line and the analytics event are
                            // skipped, and the finally block only clears IsBusy.
                            _doctorsAroundMeService.UpdateSearchDistance(param.Item3);


                            AnalyticsService.ReportEvent("search_this_area_button_clicked");
                            Analytics.TrackEvent("search_this_area_button_clicked");

                            if (Doctors == null || Doctors.Count == 0)
                            {
                                DisplayNoDoctorsFoundPopup();
                            }
                            }
                            finally
                            {
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                        });
                    });
                }

                return _getDoctorsByDistance;
            }
        }

        public IMvxAsyncCommand GetMoreDoctors
        {
            get
            {
                if (_getMoreDoctors == null)
                {
                    _getMoreDoctors = new MvxAsyncCommand(async () =>
                    {
                        await Task.Run(async () =>
                        {
                            // Returning while busy keeps a page request from overlapping a running
                            // search or another page request, so duplicates are not appended.
                            if (IsBusy) return;
                            if (IsSpecialitySelected)
                            {
                                if (IsLocationSelected)
                                {
                                    // Paging needs a speciality, a location and at least one
                                    // doctor already loaded. Otherwise the command silently does
                                    // nothing.
                                    if (Doctors?.Count > 0)
                                    {
                                        InvokeOnMainThread(() => IsBusy = true);
                                        try
                                        {
                                            AnalyticsService.ReportEvent("get_more_doctors_command_executed");
                                            Analytics.TrackEvent("get_more_doctors_command_executed");
                                            // The account numbers already shown are sent as an
                                            // exclusion list. For example, after one batch of 10
                                            // the service is asked for doctors other than those
                                            // 10.
                                            List<string> doctorsAlreadyFound = Doctors.Select(d => d.AccountNo).ToList();
                                            var items = await _doctorsAroundMeService.Get10DoctorsAsync(CurrentCity?.Item2,
                                           SelectedSpeciality?.Id, doctorsAlreadyFound, true);
                                            // The new items are appended to the existing
                                            // collection on the main thread because the collection
                                            // is bound to the view.
                                            InvokeOnMainThread(() => items.ForEach(d => Doctors?.Add(d)));
                                            await RaisePropertyChanged(() => Doctors);
                                        }
                                        finally
                                        {
                                            InvokeOnMainThread(() => IsBusy = false);
                                        }
                                    }
                                }
                            }
                        });
                    });
                }

                return _getMoreDoctors;
            }
        }

        public IMvxAsyncCommand GetSugestions
        {
            get
            {
                if (_getSugestions == null)
                {
                    _getSugestions = new MvxAsyncCommand(async () =>
                    {
                        await Task.Run(async () =>
                        {
                            // Uses the current city name as the autocomplete input, together with
                            // the given component filter, place type and language.
                            var result = await Services.GooglePlaces.GooglePlacesService.
                                GetPlaces(_currentCity?.Item1, null, new Services.GooglePlaces.Components("contry:ch"), Services.GooglePlaces.PlaceType.All, Services.GooglePlaces.GoogleAPILanguage.Dutch);
                            // A null result or a null list leaves the previous suggestions in
                            // place. Otherwise they are replaced by each place's MainText.
                            if (result?.AutoCompletePlaces != null)
                            {
                                InvokeOnMainThread(() =>
                                {
                                    LocationSugestions.Clear();
                                    foreach (var item in result.AutoCompletePlaces)
                                        LocationSugestions.Add(item.MainText);
                                });
                            }
                        });
                    });
                }

                return _getSugestions;
            }
        }

        #endregion

        #region Android UI commands

        public IMvxAsyncCommand GetLocation
        {
            get
            {
                if (_getLocation == null)
                {
                    _getLocation = new MvxAsyncCommand(() =>
                    {
                        return Task.Run(async () =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);

                            // The service's stored location is cleared before asking again, so
                            // GetDoctorsByDistance will not send an old position while a new fix
                            // is pending.
                            _doctorsAroundMeService.ClearLocation();
                            // A fix is requested only if a provider is active and location is
                            // available. requestedLocation is set first so that
                            // _onLocationRequestCompleted treats the incoming message as a result
                            // of this request.
                            if (await _locationService.ValidationOfActiveLocationProviders() && _locationService.LocationAvailable)
                            {
                                requestedLocation = true;
                                await _locationService.RequestCurrentLocation(false);
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                            else
                            {
                                // When location cannot be used, IsAllowedToUseLocation is
                                // re-raised so the view shows the current availability.
                                await RaisePropertyChanged(() => IsAllowedToUseLocation);
                                InvokeOnMainThread(() => IsBusy = false);
                            }
                        });
                    });
                }

                return _getLocation;
            }
        }

        public IMvxAsyncCommand ResetLocation
        {
            get
            {
                if (_resetLocation == null)
                {
                    _resetLocation = new MvxAsyncCommand(() =>
                    {
                        return Task.Run(async () =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);

                            // Going through the CurrentCity setter means analytics and a new
                            // GetDoctors run also happen. The empty name makes IsLocationSelected
                            // false.
                            CurrentCity = new Tuple<string, Location>(string.Empty, new Location());
                            await RaisePropertyChanged(() => IsLocationSelected);
                            InvokeOnMainThread(() => IsBusy = false);
                        });
                    });
                }

                return _resetLocation;
            }
        }

        public MvxAsyncCommand RequestCurrentLocationPermissionCommand
        {
            get
            {
                if (_requestCurrentLocationPermissionCommand == null)
                {
                    _requestCurrentLocationPermissionCommand = new MvxAsyncCommand(async () =>
                    {
                        // The flag is set before permission is asked, so if the location service
                        // later raises LocationAvailabiltyChange, the handler runs GetLocation.
                        ShouldUseCurrentLocation = true;
                        if (RequestPermission != null)
                        {
                            await RequestPermission.ExecuteAsync();
                        }
                    });
                }

                return _requestCurrentLocationPermissionCommand;
            }
        }

        public IMvxCommand RequestCurrentLocationCommand
        {
            get
            {
                if (_requestCurrentLocationCommand == null)
                {
                    _requestCurrentLocationCommand = new MvxCommand(() =>
                    {
                        // GetLocation is started without being awaited. The location itself
                        // arrives later through the LocationChangeMessage subscription.
                        ShouldUseCurrentLocation = true;
                        GetLocation?.Execute();
                    });
                }

                return _requestCurrentLocationCommand;
            }
        }

        public IMvxAsyncCommand RequestPermission
        {
            get
            {
                if (_requestPermission == null)
                {
                    _requestPermission = new MvxAsyncCommand(async () =>
                    {
                        await Task.Run(() =>
                        {
                            InvokeOnMainThread(() => IsBusy = true);
                            // Only asks the location service for permission. Any later change in
                            // availability reaches this class through LocationAvailabiltyChange.
                            _locationService.RequestPermission();
                            InvokeOnMainThread(() => IsBusy = false);
                        });
                    });
                }

                return _requestPermission;
            }
        }

        public IMvxCommand RefreshCommand
        {
            get
            {
                if (_refreshCommand == null)
                {
                    // The async lambda is fire-and-forget inside a synchronous command. The
                    // IsRefreshing check keeps a second refresh from starting while one runs.
                    _refreshCommand = new MvxCommand(async () =>
                    {
                        if (!IsRefreshing)
                        {
                            IsRefreshing = true;
                            try
                            {
                                await GetSpecialities.ExecuteAsync();
                            }
                            catch (Exception ex)
                            {
                                // The failure is reported and swallowed, so IsRefreshing is reset
                                // on both paths.
                                Crashes.TrackError(ex);
                            }
                            IsRefreshing = false;
                        }
                    });
                }

                return _refreshCommand;
            }
        }
        #endregion

        public IMvxAsyncCommand ShowDoctorDetailsCommand
        {
            get
            {
                if (_doctorDetailsCommand == null)
                {
                    _doctorDetailsCommand = new MvxAsyncCommand(async () =>
                    {
                        try
                        {
                            InvokeOnMainThread(() => IsBusy = true);
                            // The details view model receives the selected doctor as JSON and the
                            // speciality description, both as strings. If no doctor is selected,
                            // Newtonsoft serializes it as the text "null".
                            IDictionary<string, string> doctorParams = new Dictionary<string, string>();
                            var selectedDoctorAsJson = JsonConvert.SerializeObject(SelectedDoctor);
                            doctorParams.Add("SelectedDoctor", selectedDoctorAsJson);
                            doctorParams.Add("DoctorSpeciality", SelectedSpeciality?.Description);
                            var viewModel = Mvx.IoCProvider.Resolve<IDoctorsAroundMeDetailsViewModel>();
                            (viewModel as DoctorsAroundMeDetailsViewModel)?.Prepare(doctorParams);
                            await NavigationService.Navigate(viewModel as IMvxViewModel);
                            InvokeOnMainThread(() => IsBusy = false);
                            AnalyticsService.ReportEvent("go_to_doctor_details_page");
                            Analytics.TrackEvent("go_to_doctor_details_page");
                        }
                        catch (Exception e)
                        {
                            Dictionary<string, string> doctorSearchDetailsDict = new Dictionary<string, string>();
                            doctorSearchDetailsDict.Add("DoctorsAroundMe_Screen", "show_doctor_details_error");
                            // Navigation or serialization failures are reported with a screen tag
                            // and swallowed, and the busy flag is cleared.
                            Crashes.TrackError(e, doctorSearchDetailsDict);
                            InvokeOnMainThread(() => IsBusy = false);
                        }
                    });
                }

                return _doctorDetailsCommand;
            }
        }

        public IMvxAsyncCommand LoadFullCitiesList
        {
            get
            {
                if (_loadFullCitiesList == null)
                {
                    // Unlike the other loaders, this one runs on the caller's thread without
                    // Task.Run and has no try block around the service call.
                    _loadFullCitiesList = new MvxAsyncCommand(async () =>
                    {
                        InvokeOnMainThread(() => IsBusy = true);
                        CitiesList = await _doctorsAroundMeService.GetCitiesAsync();
                        InvokeOnMainThread(() => IsBusy = false);
                    });
                }

                return _loadFullCitiesList;
            }
        }

        #region Private methods

        /// <summary>
        /// Writes backing fields directly, so no property-change events are raised and no doctor
        /// search is started, as would happen through the setters. Specialities and the city lists
        /// are kept.
        /// </summary>
        public void ResetInstance()
        {
            _currentCity                = null;
            _doctors                    = null;
            _selectedSpeciality         = null;
            _shouldShowListTab = true;
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Subscribed on every arrival and removed in OnNavigatedFrom, so the handler is
            // attached once per visit.
            _locationService.LocationAvailabiltyChange += _locationService_LocationAvailabiltyChange;
            // This waits synchronously for the provider check. The request made here does not set
            // requestedLocation, so its result normally goes to InternalLocationServiceResult
            // rather than becoming CurrentCity.
            if (_locationService.LocationAvailable && _locationService.CheckForActiveLocationProviders().Result)
            {
                _locationService.RequestCurrentLocation(true);
            }
            AnalyticsService.ReportPage(ScreenName);
        }

        public override void OnNavigatedFrom()
        {
            _locationService.LocationAvailabiltyChange -= _locationService_LocationAvailabiltyChange;
            // Listeners are stopped on leaving only when a request started by GetLocation has not
            // yet been answered with a city.
            if (requestedLocation)
            {
                _locationService.OnLocationResultEndListeners();
                InvokeOnMainThread(() => IsBusy = false);
            }
            base.OnNavigatedFrom();
        }

        private void _locationService_LocationAvailabiltyChange(object sender, EventArgs e)
        {
            // Runs GetLocation again only if the user asked for the current location.
            if (ShouldUseCurrentLocation)
            {
                GetLocation?.Execute();
            }
            RaisePropertyChanged(nameof(IsAllowedToUseLocation));
        }

        private void _onLocationRequestCompleted(LocationChangeMessage msg)
        {
            // A message with no city just clears the busy flag. requestedLocation stays set and
            // the listeners keep running, so a later message can still complete the request.
            if (string.IsNullOrEmpty(msg.City))
            {
                InvokeOnMainThread(() => IsBusy = false);
                return;
            }
            
            // The location becomes the search city, which starts a doctor search, only if a
            // speciality is chosen and GetLocation asked for it. Otherwise it is kept aside
            // without starting a search.
            if (IsSpecialitySelected && requestedLocation)
            {
                CurrentCity = new Tuple<string, Location>(msg.City, new Location
                {
                    Latitude = msg.Lat,
                    Longitude = msg.Lng,
                });
            }
            else
            {
                InternalLocationServiceResult = new Tuple<string, Location>(msg.City, new Location
                {
                    Latitude = msg.Lat,
                    Longitude = msg.Lng,
                });
            }

            // The coordinates are stored in the service in both branches, where
            // GetDoctorsByDistance reads them, and the listeners are stopped once a city has been
            // received.
            requestedLocation = false;
            _doctorsAroundMeService.LocationServicesResult = new Location
            {
                Latitude = msg.Lat,
                Longitude = msg.Lng,
            };

            _locationService.OnLocationResultEndListeners();
            InvokeOnMainThread(() => IsBusy = false);
        }

        public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            // The search is cleared before the base handles the language change, and then
            // specialities are reloaded through RefreshCommand. The reload does not start if a
            // refresh is already running.
            ResetInstance();
            await base.OnLanguageChangedAsync(obj);
            RefreshCommand.Execute();
        }

        #endregion

        #region Private properties and commands

        /// <summary>
        /// Kept so that the messenger subscriptions made in the constructor stay alive as long as
        /// this view model does.
        /// </summary>
        private MvxSubscriptionToken _locationMessageToken;
        private MvxSubscriptionToken _goHomeMessageToken;
        protected MvxSubscriptionToken _loggoutMessageToken;
        private const int MaxDistance = 500;
        /// <summary>
        /// The latest located city that was not applied as CurrentCity, because no speciality was
        /// selected or the request did not come from GetLocation.
        /// </summary>
        private Tuple<string, Location> InternalLocationServiceResult;
        private ObservableCollection<SpecialityViewModel> _specialities;
        private ObservableCollection<DoctorsAMViewModel> _doctors;
        private ObservableCollection<CityDAMViewModel> _citiesList;
        private ObservableCollection<CityDAMViewModel> _filtredCitiesList;
        private string _citySearchQuery;
        private SpecialityViewModel _selectedSpeciality;
        private IMvxCommand<SpecialityViewModel> _setSelectedSpecialityCommand;
        private DoctorsAMViewModel _selectedDoctor;
        private bool _dataIsLoading;
        private Tuple<string, Location> _currentCity;
        private IMvxCommand<Tuple<string, Location>> _setCurrentCityCommand;
        private ObservableCollection<string> _locationSugestions;
        private bool _shouldShowListTab;
        private bool _shouldShowMapTab;
        private bool _mapTabIsBusy;
        private bool _listTabIsBusy;
        private bool _isRefreshing;
        private ICommand _showMapTabCommand;
        private ICommand _showListTabCommand;
        private IMvxAsyncCommand _getSpecialities;
        private IMvxAsyncCommand _getDoctors;
        private IMvxAsyncCommand<Tuple<string, string, double, string>> _getDoctorsByDistance;
        private IMvxAsyncCommand _getMoreDoctors;
        private IMvxAsyncCommand _getSugestions;
        /// <summary>
        /// True from the moment GetLocation issues a request until _onLocationRequestCompleted
        /// receives a non-empty city. It decides whether that city becomes CurrentCity and whether
        /// OnNavigatedFrom stops the listeners.
        /// </summary>
        private bool requestedLocation = false;
        private IMvxAsyncCommand _getLocation;
        private IMvxAsyncCommand _resetLocation;
        private MvxCommand _requestCurrentLocationCommand;
        private MvxAsyncCommand _requestCurrentLocationPermissionCommand;
        private IMvxAsyncCommand _requestPermission;
        private IMvxCommand _refreshCommand;
        private IMvxAsyncCommand _doctorDetailsCommand;
        private IMvxAsyncCommand _loadFullCitiesList;
        #endregion
    }
}
