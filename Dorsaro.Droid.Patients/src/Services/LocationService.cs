/*
 * Obtains the device location from two sources at once: a LocationManager listener on each enabled
 * provider, and the Google Play Services fused provider when it is available. Every fix is
 * reverse-geocoded into a city label and published as a LocationChangeMessage through the
 * MvvmCross messenger. RequestCurrentLocation starts a 30-second one-shot timeout; if the timeout
 * fires first, it publishes a zero-coordinate message and, unless silent, shows a not-found
 * dialog. OnLocationResultEndListeners stops the timer and tears down listeners, handler threads
 * and fused updates. Permission and settings prompts return through the root activity's
 * PermissionsChanged event and an activity-resume event, and end by raising
 * LocationAvailabiltyChange once location is usable.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.Core.App;
using CommonCore;
using CommonCore.Common;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using Serilog;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Common.Views;
using Dorsaro.Droid.Patients.Views;
using static Android.Locations.LocationManager;

namespace Dorsaro.Droid.Patients.Services
{
    public class LocationService : ILocationService
    {
        /// <summary>
        /// Passed to RequestPermissions; it is matched in Activity_PermissionsChanged only when
        /// grant results are present.
        /// </summary>
        private const int RequestCodeAccessLocation = 123;
        /// <summary>
        /// Request code for opening the app-details settings screen; its result arrives with null
        /// grant results.
        /// </summary>
        public const int RequestCodeActPerm = 521;
        /// <summary>
        /// Request code for opening the system location-source settings; its result also arrives
        /// with null grant results.
        /// </summary>
        public const int RequestCodeActLs = 522;
        /// <summary>
        /// Created lazily on the first GetFusedLocation call that finds Play Services available,
        /// then reused.
        /// </summary>
        private Android.Gms.Location.FusedLocationProviderClient _fusedLocationProviderClient;
        /// <summary>
        /// One listener per provider name, created lazily and reused across requests until
        /// OnLocationResultEndListeners clears the dictionary.
        /// </summary>
        private Dictionary<string, LocationListener> _locationListeners;
        /// <summary>
        /// Replaced on every GetFusedLocation call; OnLocationResultEndListeners removes whichever
        /// callback is held at that moment.
        /// </summary>
        private FusedLocationCallback _fusedLocationCallback;
        private readonly IMvxMessenger _messenger;
        private readonly IActivityMonitoredState _monitoredAcitivityState;

        private readonly System.Timers.Timer _locationTimer;
        /// <summary>
        /// Holds a thread for each provider registration; it is locked because
        /// RequestAndroidCurrentLocation adds to it across awaits while
        /// OnLocationResultEndListeners may empty it.
        /// </summary>
        private readonly List<HandlerThread> _locationHandlerThreads = new List<HandlerThread>();

        /// <summary>
        /// Starts with an empty delegate, so raising the event works even when nothing is
        /// subscribed.
        /// </summary>
        public event EventHandler LocationAvailabiltyChange = delegate { };

        /// <summary>
        /// The activity-state monitor and the messenger must already be registered in the IoC
        /// container when this service is constructed.
        /// </summary>
        public LocationService()
        {
            _monitoredAcitivityState = Mvx.IoCProvider.Resolve<IActivityMonitoredState>();
            _messenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();
            _locationTimer = new System.Timers.Timer();
            // With AutoReset false, Elapsed fires at most once for each StartTimer call.
            _locationTimer.AutoReset = false;
            _locationTimer.Elapsed += _locationTimer_Elapsed;
        }

        public void StartTimer(int time)
        {
            // Stopping before setting Interval restarts the countdown from zero. The time is in
            // milliseconds, so 30000 means 30 seconds.
            _locationTimer.Stop();
            _locationTimer.Interval = time;
            _locationTimer.Start();
        }

        public void StopTimer()
        {
            _locationTimer.Stop();
        }

        /// <summary>
        /// Set by RequestCurrentLocation and read only when the timeout fires.
        /// </summary>
        public bool IsSilent { get; set; }
        /// <summary>
        /// Runs on a thread-pool thread, because the timer has no synchronizing object; the dialog
        /// is marshalled to the main thread by DisplayNotRetreivedPopup.
        /// </summary>
        void _locationTimer_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
        {
            // On timeout, subscribers receive a message with latitude 0, longitude 0 and a null
            // city.
            _messenger.Publish(new LocationChangeMessage(this, 0.0, 0.0, null));
            if (!IsSilent)
            {
                DisplayNotRetreivedPopup();
            }

        }

        /// <summary>
        /// Blocking on Result returns at once here, because CheckForActiveLocationProviders always
        /// returns an already-completed task.
        /// </summary>
        public bool LocationAvailable => CheckPermissions() && CheckForActiveLocationProviders().Result;

        public Task<bool> CheckForActiveLocationProviders()
        {
            // GetActiveLocationProviders returns an empty list rather than null, so this is true
            // only when at least one provider is enabled and permission is held.
            bool isAble = (GetActiveLocationProviders()?.Count ?? 0) > 0;
            return Task.FromResult(isAble);
        }

        public Task<bool> ValidationOfActiveLocationProviders()
        {
            bool isAble = (GetActiveLocationProviders()?.Count ?? 0) > 0;
            return Task.FromResult(isAble);
        }

        /// <summary>
        /// When no provider is enabled, a dialog is posted whose OK action opens the system
        /// location settings. The return from settings is routed through
        /// Activity_PermissionsChanged using RequestCodeActLs.
        /// </summary>
        public void RequestOfActiveLocationProviders()
        {
            bool isAble = (GetActiveLocationProviders()?.Count ?? 0) > 0;
            if (!isAble)
            {
                var buttonTextOk = CommonCoreApp.LocalizationProvider.GetText("", nameof(LoginViewModel),
                    "NotificationPopUpMessageButtonOk");
                var buttonTextCancel = CommonCoreApp.LocalizationProvider.GetText("", nameof(LoginViewModel),
                    "NotificationPopUpMessageButtonCancel");
                var bodyMessage = $"{PatientCoreApp.PatientAppLocalizationProvider.GetText("", "LocationPermission", "PerrmissionNeededInfoMessage")}";

                var viewIntent = new Intent(Android.Provider.Settings.ActionLocationSourceSettings);
                var action = new Action(() =>
                {
                    try
                    {
                        // A current activity of another type makes this cast throw, which the
                        // general catch below logs; a null activity simply skips the prompt.
                        var patientsRootView = (PatientRootView)VApplicationServices.CurrentActivity;
                        if (patientsRootView != null)
                        {
                            // Subscribes before starting the settings screen, so the
                            // activity-result callback is already observed when it arrives.
                            patientsRootView.PermissionsChanged += Activity_PermissionsChanged;
                            patientsRootView.StartActivityForResult(viewIntent, RequestCodeActLs);
                        }

                    }
                    catch (ActivityNotFoundException e)
                    {
                        if (e.Message != null)
                        {
                            Log.Logger.Error("DORSARO LOCATION ERROR: {Message}", e.Message);
                        }
                    }
                    catch (Exception ex)
                    {
                        Log.Logger.Error("DORSARO LOCATION ERROR: {Message}", ex.Message);
                    }
                });

                // If MainHandler is null, no dialog is shown and the request silently ends.
                VApplicationServices.MainHandler?.Post(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>()
                    .ShowAlertDialog(string.Empty, bodyMessage,
                        buttonTextOk,
                        buttonTextCancel, action,
                        null, Fonts.FruBold));

            }
        }

        /// <summary>
        /// Returns an empty list when permission is missing or there is no current activity.
        /// </summary>
        public List<string> GetActiveLocationProviders()
        {
            var activeProviders = new List<string>();
            if (CheckPermissions())
            {
                var locationManager = (LocationManager)VApplicationServices.CurrentActivity?.GetSystemService(Context.LocationService);
                // Passing true asks only for enabled providers; each provider is still checked
                // again below.
                var providersByLocationManager = locationManager?.GetProviders(true);
                if (providersByLocationManager != null)
                {
                    foreach (var provider in providersByLocationManager)
                    {
                        // A provider whose check throws is logged and left out, and the remaining
                        // providers are still checked.
                        try
                        {
                            bool isLocEnabled = false;
                            if (locationManager != null)
                                isLocEnabled = locationManager.IsProviderEnabled(provider);

                            if (isLocEnabled)
                            {
                                activeProviders.Add(provider);
                            }
                        }
                        catch (Exception e)
                        {
                            Log.Logger.Error("DORSARO LOCATION PROVIDERS ERROR: {Message}", e.Message);
                        }

                    }
                }
            }

            return activeProviders;
        }

        /// <summary>
        /// The timer starts before either source is asked, so the 30-second timeout covers both the
        /// LocationManager path and the fused path. The timer keeps running until
        /// OnLocationResultEndListeners or the timeout stops it.
        /// </summary>
        public async Task RequestCurrentLocation(bool isSilent = false)
        {
            IsSilent = isSilent;
            StartTimer(30000);
            await RequestAndroidCurrentLocation();
            await GetFusedLocation();
        }

        public async Task RequestAndroidCurrentLocation()
        {
            if (CheckPermissions())
            {
                var locationManager = (LocationManager)VApplicationServices.CurrentActivity?.GetSystemService(Context.LocationService);
                var providers = GetActiveLocationProviders();

                // With no enabled provider this returns early; the fused path and the pending
                // timeout still run.
                if (providers != null && providers.Count <= 0)
                {
                    return;
                }

                if (_locationListeners == null)
                {
                    _locationListeners = new Dictionary<string, LocationListener>();
                }

                if (providers != null)
                {
                    // The first pass creates listeners for providers not seen before, and
                    // listeners left from earlier requests are reused.
                    foreach (var provider in providers)
                    {
                        if (!_locationListeners.ContainsKey(provider))
                        {
                            var listener = new LocationListener(_messenger);
                            _locationListeners.Add(provider, listener);
                        }
                    }

                    foreach (var provider in providers)
                    {
                        try
                        {
                            LocationListener listener;
                            // Each provider gets a fresh started thread whose Looper receives that
                            // provider's callbacks. This keeps the blocking geocoding in
                            // OnLocationChanged off the main thread.
                            HandlerThread t = new HandlerThread("my location handlerthread");
                            t.Start();
                            lock (_locationHandlerThreads)
                            {
                                _locationHandlerThreads.Add(t);
                            }
                            // Normally finds the listener added in the first pass; it creates one
                            // only if the dictionary changed in between.
                            if (!_locationListeners.TryGetValue(provider, out listener))
                            {
                                listener = new LocationListener(_messenger);
                                _locationListeners.Add(provider, listener);
                            }

                            await Mvx.IoCProvider.Resolve<MvvmCross.Base.IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
                            {
                                // A minimum time and distance of zero request every update the
                                // provider produces. The registration call itself is issued on the
                                // main thread through the dispatcher.
                                locationManager?.RequestLocationUpdates(provider, 0, 0, listener, t.Looper);
                            });
                        }
                        catch (Exception e)
                        {
                            Log.Logger.Error("DORSARO LOCATION ERROR: {Message}", e.Message);
                        }
                    }
                }
            }
        }

        public void OnLocationResultEndListeners()
        {
            // The timer is stopped first, so a fix that has already arrived does not end in the
            // not-found popup.
            StopTimer();
            if (_locationListeners != null && _locationListeners.Count > 0)
            {
                LocationManager locationManager = (LocationManager)VApplicationServices.CurrentActivity?.GetSystemService(Context.LocationService);
                foreach (KeyValuePair<string, LocationListener> pair in _locationListeners)
                {
                    locationManager?.RemoveUpdates(pair.Value);
                }
                // Clearing the dictionary makes the next request build new listeners instead of
                // reusing removed ones.
                _locationListeners.Clear();
            }

            lock (_locationHandlerThreads)
            {
                foreach (var thread in _locationHandlerThreads)
                {
                    // QuitSafely lets each looper finish its already-queued messages before the
                    // thread ends.
                    thread.QuitSafely();
                }
                _locationHandlerThreads.Clear();
            }

            if (_fusedLocationCallback != null && _fusedLocationProviderClient != null)
            {
                // The removal is not awaited, so updates may still arrive briefly after this
                // method returns.
                _fusedLocationProviderClient.RemoveLocationUpdatesAsync(_fusedLocationCallback);
            }
        }

        /// <summary>
        /// Without permission, the choice depends on whether a rationale should be shown. If so,
        /// the user is sent to the app settings dialog; otherwise the system permission dialog is
        /// requested. With permission already held, the event is raised when providers are enabled,
        /// and the location-settings prompt is shown when they are not.
        /// </summary>
        public void RequestPermission()
        {
            if (!CheckPermissions())
            {
                PatientRootView patientsRootView = (PatientRootView)VApplicationServices.CurrentActivity;

                var permissions = new string[]
                {
                        Android.Manifest.Permission.AccessFineLocation,
                        Android.Manifest.Permission.AccessCoarseLocation
                };

                if (patientsRootView != null && patientsRootView.ShouldShowRequestPermissionRationale(Manifest.Permission.AccessFineLocation))
                {
                    CheckForPermission();
                }
                else
                {
                    if (patientsRootView != null)
                    {
                        patientsRootView.PermissionsChanged += Activity_PermissionsChanged;
                        // The handler is attached before the request, so the permission result is
                        // observed when the activity reports it.
                        patientsRootView.RequestPermissions(permissions, RequestCodeAccessLocation);
                    }
                }
            } else
            {
                if (ValidationOfActiveLocationProviders().Result)
                {
                    LocationAvailabiltyChange?.Invoke(this, new EventArgs());
                } else
                {
                    RequestOfActiveLocationProviders();
                }
            }
        }

        /// <summary>
        /// Non-null grant results mean a permission-dialog reply; null means an activity result
        /// from a settings screen. In every branch that matches a known code, the handler
        /// unsubscribes itself from the activity.
        /// </summary>
        void Activity_PermissionsChanged(object sender, PermissionEvent<PatientsRootViewModel, SplashScreen> e)
        {

            if (e.GrantResults != null)
            {
                switch (e.RequestCode)
                {
                    case RequestCodeAccessLocation:
                        // A grant for either fine or coarse location is enough; an empty or fully
                        // denied result leads to the app-settings prompt.
                        if (e.GrantResults.Length != 0 && e.GrantResults.Any(result => result == Permission.Granted))
                        {
                            if (ValidationOfActiveLocationProviders().Result)
                            {
                                LocationAvailabiltyChange?.Invoke(this, new EventArgs());
                            }
                            else
                            {
                                RequestOfActiveLocationProviders();
                            }
                        }
                        else
                        {
                            CheckForPermission();
                        }
                        if (e.ActivityOwner != null)
                        {
                            e.ActivityOwner.PermissionsChanged -= Activity_PermissionsChanged;
                        }
                        break;
                }
            } else
            {
                switch (e.RequestCode)
                {
                    case RequestCodeActLs:
                        if(e.ActivityOwner != null)
                        {
                            e.ActivityOwner.PermissionsChanged -= Activity_PermissionsChanged;
                        }
                        // Returning from settings resumes the activity, so the provider check is
                        // deferred to the next resume.
                        _monitoredAcitivityState.OnActivityResumed += MonitoredAcitivityState_OnActivityResumed_LocationServices;
                        break;
                    case RequestCodeActPerm:
                        if (e.ActivityOwner != null)
                        {
                            e.ActivityOwner.PermissionsChanged -= Activity_PermissionsChanged;
                        }
                        _monitoredAcitivityState.OnActivityResumed += MonitoredAcitivityState_OnActivityResumed_PermisionChange;
                        break;
                }
            }
        }
        /// <summary>
        /// One-shot handler: it checks providers once and then unsubscribes. Unlike the permission
        /// path, it does not prompt again when providers are still off.
        /// </summary>
        private void MonitoredAcitivityState_OnActivityResumed_LocationServices(object sender, EventArgs e)
        {
            if (ValidationOfActiveLocationProviders().Result)
            {
                LocationAvailabiltyChange?.Invoke(this, new EventArgs());
            }
            _monitoredAcitivityState.OnActivityResumed -= MonitoredAcitivityState_OnActivityResumed_LocationServices;
        }

        void MonitoredAcitivityState_OnActivityResumed_PermisionChange(object sender, EventArgs e)
        {
            // Unsubscribing first keeps this handler to one run even if
            // RequestOfActiveLocationProviders leads to another resume.
            _monitoredAcitivityState.OnActivityResumed -= MonitoredAcitivityState_OnActivityResumed_PermisionChange;
            if (CheckPermissions())
            {
                if (ValidationOfActiveLocationProviders().Result)
                {
                    LocationAvailabiltyChange?.Invoke(this, new EventArgs());
                }
                else
                {
                    RequestOfActiveLocationProviders();
                }
            }
        }

        /// <summary>
        /// Runs only when Google Play Services reports Success; otherwise only the LocationManager
        /// path supplies fixes.
        /// </summary>
        private async Task GetFusedLocation()
        {
            var queryResult = Android.Gms.Common.GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(VApplicationServices.CurrentActivity);

            if (queryResult == Android.Gms.Common.ConnectionResult.Success)
            {
                if (_fusedLocationProviderClient == null)
                {
                    _fusedLocationProviderClient = Android.Gms.Location.LocationServices.GetFusedLocationProviderClient(VApplicationServices.CurrentActivity);
                }
                var locationRequest = Android.Gms.Location.LocationRequest.Create();

                // A 100 ms interval with a 1000 ms expiration asks for high-accuracy updates for
                // about one second after the request.
                locationRequest.SetInterval(100);
                locationRequest.SetFastestInterval(100);
                locationRequest.SetPriority(Android.Gms.Location.LocationRequest.PriorityHighAccuracy);
                locationRequest.SetExpirationDuration(1000L);
                _fusedLocationCallback = new FusedLocationCallback(_messenger);

                var availability = await _fusedLocationProviderClient.GetLocationAvailabilityAsync();

                // Updates are requested only when the fused provider reports location as
                // available; a null availability counts as unavailable.
                if (availability?.IsLocationAvailable ?? false)
                {
                    await Mvx.IoCProvider.Resolve<MvvmCross.Base.IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
                    {
                        if (locationRequest != null && _fusedLocationCallback != null && Android.OS.Looper.MainLooper != null && _fusedLocationProviderClient != null)
                        {
                            _fusedLocationProviderClient?.RequestLocationUpdatesAsync(locationRequest,
                                _fusedLocationCallback, Android.OS.Looper.MainLooper);
                        }
                    });
                }
            }
        }

        private bool CheckPermissions()
        {
            var isFineLocationGranted = SelfPermissionGranted(Android.Manifest.Permission.AccessFineLocation);
            var isCoarseLocationGranted = SelfPermissionGranted(Android.Manifest.Permission.AccessCoarseLocation);
            // Either permission is sufficient; coarse-only access still counts as granted.
            return isFineLocationGranted || isCoarseLocationGranted;
        }

        private bool SelfPermissionGranted(string permission)
        {
            var isSelfPermissionGranted = false;
            // On API 23 and above the application context is checked. Older versions use
            // PermissionChecker, where 0 means granted. With no current activity the result is
            // false.
            if ((int)Build.VERSION.SdkInt >= 23)
            {
                if (VApplicationServices.CurrentActivity?.ApplicationContext != null)
                {
                    isSelfPermissionGranted = VApplicationServices.CurrentActivity.ApplicationContext.CheckSelfPermission(permission) == Permission.Granted;
                }
                else
                {
                    isSelfPermissionGranted = false;
                }
            }
            else
            {
                if (VApplicationServices.CurrentActivity != null)
                {
                    isSelfPermissionGranted =
                        AndroidX.Core.Content.PermissionChecker.CheckSelfPermission(VApplicationServices.CurrentActivity,
                            permission) == 0;
                }
                else
                {
                    isSelfPermissionGranted = false;
                }
            }

            return isSelfPermissionGranted;
        }

        /// <summary>
        /// Reverse-geocodes a position into a label in the app language, falling back to English.
        /// Any failure, or a lookup that finds no address, yields an empty string.
        /// </summary>
        private static string GetCurrentCity(double latitude, double longitude)
        {
            try
            {
                var currentLanguage = Mvx.IoCProvider.Resolve<ILanguageService>()
                    .GetLanguage();
                var language = "en";
                if (currentLanguage == CommonLanguages.French) language = "fr";
                if (currentLanguage == CommonLanguages.German) language = "de";
                if(currentLanguage == CommonLanguages.Italy) language = "it";
                if (VApplicationServices.CurrentActivity != null)
                {
                    var geocoder = new Geocoder(VApplicationServices.CurrentActivity, new Java.Util.Locale(language));
                    // On API 33 and above the asynchronous lookup is used, but Wait() still blocks
                    // the calling thread until it finishes.
                    if (Build.VERSION.SdkInt >= BuildVersionCodes.Tiramisu)
                    {
                        var taskResult = geocoder.GetFromLocationAsync(latitude, longitude, 1);
                        taskResult.Wait();
                        IList<Address> locality = taskResult.Result;
                        if (locality?.Count > 0)
                        {
                            var city = locality.FirstOrDefault()?.Locality;
                            var state = locality.FirstOrDefault()?.AdminArea;
                            var feature = locality.FirstOrDefault()?.FeatureName;
                            var formattedCity = string.Empty;

                            if (!string.IsNullOrWhiteSpace(city))
                            {
                                formattedCity += $"{city}";
                            }

                            // State is appended only when it differs exactly from the city. City
                            // "Lausanne" and state "Vaud" give "Lausanne, Vaud"; city "Bern" with
                            // state "Bern" gives "Bern".
                            if (!string.IsNullOrWhiteSpace(state) && !formattedCity.Equals(state))
                            {
                                if (!string.IsNullOrWhiteSpace(formattedCity))
                                {
                                    formattedCity += ", ";
                                }

                                formattedCity += $"{state}";
                            }

                            // With neither city nor state present, the feature name is used, which
                            // may itself be null.
                            if (string.IsNullOrWhiteSpace(formattedCity))
                            {
                                formattedCity = feature;
                            }

                            return formattedCity;
                        }
                    }
                    else
                    {
                        var locality = geocoder.GetFromLocation(latitude, longitude, 1);
                        if (locality != null && locality.Count > 0)
                        {
                            var city = locality.FirstOrDefault()?.Locality;
                            var state = locality.FirstOrDefault()?.AdminArea;
                            var feature = locality.FirstOrDefault()?.FeatureName;
                            var formattedCity = string.Empty;

                            if (!string.IsNullOrWhiteSpace(city))
                            {
                                formattedCity += $"{city}";
                            }

                            if (!string.IsNullOrWhiteSpace(state) && !formattedCity.Equals(state))
                            {
                                if (!string.IsNullOrWhiteSpace(formattedCity))
                                {
                                    formattedCity += ", ";
                                }

                                formattedCity += $"{state}";
                            }

                            if (string.IsNullOrWhiteSpace(formattedCity))
                            {
                                formattedCity = feature;
                            }

                            return formattedCity;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Logger.Error("ERROR {Ex}", ex.Message);
            }

            return string.Empty;
        }

        /// <summary>
        /// Receives LocationManager fixes on the handler thread it was registered with, and
        /// publishes each one with its geocoded city.
        /// </summary>
        private class LocationListener : Java.Lang.Object, ILocationListener
        {

            private IMvxMessenger _messenger;

            public LocationListener(IMvxMessenger messenger)
            {
                _messenger = messenger;
            }

            public void OnLocationChanged(Android.Locations.Location location)
            {
                try
                {
                    // A null location or a failed publish is caught and logged, so one bad fix
                    // does not break the listener.
                    _messenger.Publish(new LocationChangeMessage(
                        this,
                        location.Latitude,
                        location.Longitude,
                        GetCurrentCity(location.Latitude, location.Longitude)));
                }
                catch (Exception exception)
                {
                    Log.Logger.Error(exception.Message);
                }
            }

            // ignored methods
            public void OnProviderDisabled(string provider) { }
            public void OnProviderEnabled(string provider) { }
            public void OnStatusChanged(string provider, Availability status, Bundle extras) { }
        }

        /// <summary>
        /// Receives fused fixes on the main looper and passes geocoding and publishing to a
        /// thread-pool task, so the blocking lookup does not run on the main thread.
        /// </summary>
        private class FusedLocationCallback : Android.Gms.Location.LocationCallback
        {

            private IMvxMessenger _messenger;

            public FusedLocationCallback(IMvxMessenger messenger)
            {
                _messenger = messenger;
            }

            public override void OnLocationResult(Android.Gms.Location.LocationResult result)
            {
                base.OnLocationResult(result);

                // A missing result or last location yields coordinates 0, 0, the same values the
                // timeout publishes.
                var latitude = result?.LastLocation?.Latitude ?? 0.0;
                var longitude = result?.LastLocation?.Longitude ?? 0.0;
                Task.Run(() =>
                {
                    try
                    {
                        _messenger.Publish(new LocationChangeMessage(
                            this,
                            latitude,
                            longitude,
                            GetCurrentCity(latitude, longitude)));
                    }
                    catch (Exception exception)
                    {
                        Log.Logger.Error(exception.Message);
                    }
                });
            }
        }

        /// <summary>
        /// Returns true when location is already available. Otherwise it posts a dialog leading to
        /// the app-details settings and returns false at once, without waiting for the user. The
        /// outcome arrives later through RequestCodeActPerm and the resume handler.
        /// </summary>
        public bool CheckForPermission()
        {
            bool isAble = LocationAvailable;

            if (!isAble)
            {
                var buttonTextOk = $"{PatientCoreApp.PatientAppLocalizationProvider.GetText("", "LocationPermission", "PerrmissionNeededOkButton")}";
                var buttonTextCancel = $"{PatientCoreApp.PatientAppLocalizationProvider.GetText("", "LocationPermission", "PerrmissionNeededCancelButton")}";
                var bodyMessage = $"{PatientCoreApp.PatientAppLocalizationProvider.GetText("", "LocationPermission", "PerrmissionNeededInfoMessage")}";
                var title = $"{PatientCoreApp.PatientAppLocalizationProvider.GetText("", "LocationPermission", "PerrmissionNeededTitle")}";
                var intentGeneral = ApplicationUpdateService.IntentCreator("android.settings.APPLICATION_DETAILS_SETTINGS");
                var action = new Action(() =>
                {
                    try
                    {
                        PatientRootView patientsRootView = (PatientRootView)VApplicationServices.CurrentActivity;
                        if (patientsRootView != null)
                        {
                            patientsRootView.PermissionsChanged += Activity_PermissionsChanged;
                            patientsRootView.StartActivityForResult(intentGeneral, RequestCodeActPerm);
                        }
                    }
                    catch (ActivityNotFoundException e)
                    {
                        if (e.Message != null)
                            Log.Logger.Error("Error in location {Message}", e.Message);
                    }
                    catch (Exception ex)
                    {
                        Log.Logger.Error("Error in location {Message}", ex.Message);
                    }
                });

                VApplicationServices.MainHandler?.Post(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage,
                        buttonTextOk,
                        buttonTextCancel, action,
                        null, Fonts.FruBold));
                return false;
            }

            return isAble;
        }

        /// <summary>
        /// Both dialog actions are null, so either button only dismisses this informational dialog.
        /// </summary>
        private void DisplayNotRetreivedPopup()
        {
            var buttonTextCancel = PatientCoreApp.PatientAppLocalizationProvider.GetText("", nameof(DoctorsAroundMeViewModel),
                "NotLocationFoundDismissBtn");
            var buttonTextOk = PatientCoreApp.PatientAppLocalizationProvider.GetText("", nameof(DoctorsAroundMeViewModel),
                "NotLocationFoundOkBtn");
            var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", nameof(DoctorsAroundMeViewModel),
                "NotLocationFoundTitle");
            var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", nameof(DoctorsAroundMeViewModel),
                "NotLocationFoundInfoMsg");

            VApplicationServices.MainHandler?.Post(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage,
                    buttonTextOk,
                    buttonTextCancel,
                    null,
                    null, Fonts.FruBold));
        }
    }
}
