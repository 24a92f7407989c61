/*
 * Registers and removes this device's push token with the notification backend for a patient. Each
 * operation first checks that the current user is authenticated and otherwise does nothing.
 * UpdateToken sends the token with the stored language, and the language and login flows call it
 * after a change. Registration failures are reported to App Center Crashes instead of being
 * thrown. UpdateTokenForAuthUsers uses the stored user ID as the patient ID.
 */
using CommonCore.Common;
using CommonCore.Services.Interface;
using MvvmCross;
using Microsoft.AppCenter.Crashes;
using System;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace PatientsCore
{
    public class PushNotificationService : IPushNotificationService
    {
        private ICommonRestService _restService;
        private ICommonFirebaseTokenProvider _firebaseTokenProvider;
        private IPatientAuthenticationService _patientAuthenticationService;
        private ICommonUserDataService _userDataService;

        public PushNotificationService(
            ICommonRestService restService,
            ICommonFirebaseTokenProvider firebaseTokenProvider,
            IPatientAuthenticationService patientAuthenticationService,
            ICommonUserDataService userDataService)
        {
            _restService = restService;
            _firebaseTokenProvider = firebaseTokenProvider;
            _patientAuthenticationService = patientAuthenticationService;
            _userDataService = userDataService;
        }

        public async Task UpdateToken(string patientID)
        {
            var language = _userDataService.PatientUserLanguage;

            if (_patientAuthenticationService.IsCurrentUserAuthenticated)
            {
                var deviceToken = _firebaseTokenProvider.DeviceToken;

                // An empty or null device token skips registration, and no request is sent.
                if (!string.IsNullOrEmpty(deviceToken))
                {
                    try
                    {
                        // The token is escaped with Uri.EscapeUriString because it becomes a path
                        // segment of the request URL.
                        var result = await _restService.PerformRequest<String>(new RegisterDeviceTokenRequest(System.Uri.EscapeUriString(deviceToken), patientID, language));
                    }
                    catch
                    {
                        // logg error
                        Dictionary<string, string> properties = new Dictionary<string, string>();
                        // Only the patient ID is attached to the tracked error, and the caught
                        // exception itself is not passed on.
                        properties.Add($"patient_ID", patientID);
             
                        Crashes.TrackError(new Exception($"Register device token for notification fail on rest"), properties);
                    }
                }
            }
        }

        public async Task RemoveToken(string patientID)
        {
            if (_patientAuthenticationService.IsCurrentUserAuthenticated)
            {

                // There is no empty-token check and no catch here, so a failure reaches the
                // caller.
                var result = await _restService.PerformRequest<String>(new RemoveDeviceTokenRequest(System.Uri.EscapeUriString(_firebaseTokenProvider.DeviceToken), patientID));
            }
        }

        public async Task UpdateTokenForAuthUsers()
        {
            if (_patientAuthenticationService.IsCurrentUserAuthenticated)
            {
                var patientID = _userDataService.UserID;

                await UpdateToken(patientID);
            }
        }

    }
}
