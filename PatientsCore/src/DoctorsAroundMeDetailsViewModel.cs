/*
 * Shows one doctor's details, which arrive as navigation parameters, and offers three commands:
 * call the doctor, open their website, and open a map route to their coordinates. Prepare must run
 * first. It fills DoctorDetails from JSON under "SelectedDoctor", and each command returns early
 * while that is null. Directions need location: when location is unavailable, the command records
 * a pending request and asks the location service for permission. The handler subscribed in
 * OnNavigatedTo then reruns the command once location becomes available. Phone and website errors
 * are logged and sent to crash reporting instead of propagating.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using CommonCore.Services.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using Newtonsoft.Json;

namespace PatientsCore
{
    public class DoctorsAroundMeDetailsViewModel : PatientBaseViewModel<IDictionary<string, string>>, IDoctorsAroundMeDetailsViewModel
    {
        protected readonly ILocationService _locationService;
        protected readonly IEssentialService _essentialService;
        /// <summary>
        /// Set when directions were requested without location. The availability handler clears it
        /// only after it replays the request.
        /// </summary>
        private bool _goToLocationWasCalledBeforePermission;
        private DoctorsAMViewModel _doctorDetails;
        private string _doctorSpeciality;
        private ICommand _phoneCallCommand;
        private ICommand _goToWebsiteCommand;
        private ICommand _getDirectionsCommand;

        public override string ScreenName
        {
            get
            {
                return "Search_Doctors_Arounde_Me_Details_Screen";
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get
            {
                return () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "DoctorsAroundMeViewModel", "Title");
            }
        }

        public DoctorsAMViewModel DoctorDetails
        {
            get => _doctorDetails;
            set
            {
                _doctorDetails = value;
                RaisePropertyChanged(nameof(DoctorDetails));
            }
        }

        public string DoctorSpeciality

        {
            get => _doctorSpeciality;
            set
            {
                _doctorSpeciality = value;
                RaisePropertyChanged(nameof(DoctorSpeciality));
            }
        }


        public ICommand PhoneCallCommand
        {
            get
            {
                // The command is built once on first access and cached, so every binding gets the
                // same instance.
                _phoneCallCommand = _phoneCallCommand ?? new MvxCommand(() =>
                {
                    try
                    {
                        // A missing doctor, or a null or empty number, makes the command a no-op.
                        if (string.IsNullOrEmpty(DoctorDetails?.TelNumber))
                        {
                            return;
                        }

                        _essentialService.OpenPhoneDialer(DoctorDetails.TelNumber);
                        AnalyticsService.ReportEvent("doctor_detail_phone_call_command_executed");
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("doctor_detail_phone_call_command_executed");
                    }
                    catch (Exception exc)
                    {
                        var properties = new Dictionary<string, string>() {
                            {"DoctorsAroundMeDetails_Screen", "phone_call_command_error"},
                        };
                        Microsoft.AppCenter.Crashes.Crashes.TrackError(exc, properties);
                        Logger.LogError(exc.Message);
                    }
                });

                return _phoneCallCommand;
            }
        }

        public ICommand GoToWebsiteCommand
        {
            get
            {
                _goToWebsiteCommand = _goToWebsiteCommand ?? new MvxAsyncCommand(async () =>
                {
                    try
                    {
                        if (string.IsNullOrEmpty(DoctorDetails?.Website))
                        {
                            return;
                        }

                        var url = DoctorDetails?.Website;

                        if (!url.Contains("www") && !url.Contains("://"))
                            url = "www." + url;

                        if (!url.Contains("://"))
                            url = "https://" + url;

                        // The Uri constructor throws on a malformed address. The catch below
                        // reports it together with the raw website value.
                        var uri = new Uri(url);
                        var canOpen = await _essentialService.CanOpenAsync(uri);

                        // The event is reported whether or not the platform says the address can
                        // be opened.
                        AnalyticsService.ReportEvent("doctor_detail_website_command_executed");
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("doctor_detail_website_command_executed");

                        if (canOpen)
                        {
                            await _essentialService.OpenAsync(uri);
                        }
                    }
                    catch (Exception exc)
                    {
                        var properties = new Dictionary<string, string>() {
                            {"DoctorsAroundMeDetails_Screen", "go_to_website_error"},
                            {"website", DoctorDetails?.Website},
                        };
                        Microsoft.AppCenter.Crashes.Crashes.TrackError(exc, properties);
                        Logger.LogError(exc.Message);
                    }
                });

                return _goToWebsiteCommand;
            }
        }

        public ICommand GetDirectionsCommand
        {
            get
            {
                _getDirectionsCommand = _getDirectionsCommand ?? new MvxAsyncCommand(async () =>
                {
                    if (DoctorDetails == null)
                    {
                        return;
                    }

                    // Without location, the command only requests permission and returns. The map
                    // opens later from the availability handler, not here.
                    if (!_locationService.LocationAvailable)
                    {
                        _goToLocationWasCalledBeforePermission = true;
                        _locationService.CheckForPermission();
                        return;
                    }

                    // Name1 is passed as the map label. Coordinates come straight from the
                    // deserialized doctor with no range check.
                    _essentialService.OpenMap(DoctorDetails.Latitude, DoctorDetails.Longitude, DoctorDetails.Name1);
                    AnalyticsService.ReportEvent("doctor_detail_route_command_executed");
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("doctor_detail_route_command_executed");
                });

                return _getDirectionsCommand;
            }
        }

        public DoctorsAroundMeDetailsViewModel(ILocationService locationService, IEssentialService essentialService)
        {
            _locationService = locationService;
            _essentialService = essentialService;
        }

        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            // Both keys are optional, and a missing key leaves the property unchanged. Invalid
            // JSON throws from the deserializer and is not caught here.
            if (parameters.ContainsKey("SelectedDoctor"))
            {
                var doctorAsJson = parameters["SelectedDoctor"];
                DoctorDetails = JsonConvert.DeserializeObject<DoctorsAMViewModel>(doctorAsJson);
            }
            if (parameters.ContainsKey("DoctorSpeciality"))
            {
                DoctorSpeciality = parameters["DoctorSpeciality"];
            }
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // This subscription is paired with the unsubscribe in OnNavigatedFrom, so availability
            // changes stop triggering directions after the screen is left.
            _locationService.LocationAvailabiltyChange += _locationService_LocationAvailabiltyChange;
            AnalyticsService.ReportPage(ScreenName);
        }

        public override void OnNavigatedFrom()
        {
            _locationService.LocationAvailabiltyChange -= _locationService_LocationAvailabiltyChange;
            base.OnNavigatedFrom();
        }

        private void _locationService_LocationAvailabiltyChange(object sender, System.EventArgs e)
        {
            // The handler acts only when location is now available and a directions request was
            // blocked earlier. A plain availability change with no pending request does nothing.
            if (_locationService.LocationAvailable && _goToLocationWasCalledBeforePermission)
            {
                // Executing the cached command again now passes the location check and opens the
                // map.
                GetDirectionsCommand.Execute(null);
                // Clearing the flag stops later availability changes from reopening the map
                // without a new request.
                _goToLocationWasCalledBeforePermission = false;
            }
        }
    }
}
