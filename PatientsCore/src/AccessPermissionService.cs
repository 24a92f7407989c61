/*
 * Wraps REST calls that unlock SMS access permissions for the logged-in patient or a child, and
 * look up permission details, short codes and a minimum age. It also decides whether a doctor
 * access permission would be the first one. Every request goes through the injected REST service.
 * The patient's UserID from the user-data service is sent with unlock requests and is used as the
 * patient ID for the first-permission check. The unlock methods turn any exception into false and
 * GetMinimumAge turns one into null, while the other calls let exceptions reach the caller.
 */
using CommonCore.Services.Interface;
using PatientsCore.Rest;
using System;
using System.Threading.Tasks;

namespace PatientsCore
{
    public class AccessPermissionService : IAccessPermissionService
    {
        private readonly ICommonRestService _restService;
        private readonly IPatientUserDataService _patientUserDataService;

        public AccessPermissionService(ICommonRestService restService, IPatientUserDataService patientUserDataService)
        {
            _restService = restService;
            _patientUserDataService = patientUserDataService;
        }

        /// <summary>
        /// Returns true only when the service answers with the Valid status. Dots are stripped from
        /// ahv before sending, so "12.34.56" goes out as "123456". Any exception, including one
        /// from a null ahv, is written to the console and yields false.
        /// </summary>
        public async Task<bool> AddChildSmsPermissionAsync(string ahv, string birthDate, string accessPermissionID)
        {
            try
            {
                return await _restService.PerformRequest<CommonCore.Common.StatusForEmptyRestResponse>(new UnlockChildPermissionRequest(_patientUserDataService.UserID, accessPermissionID, ahv.Replace(".", ""), birthDate)) == CommonCore.Common.StatusForEmptyRestResponse.Valid;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Follows the same flow as the child variant, but builds an UnlockPermissionRequest for
        /// the patient's own permission.
        /// </summary>
        public async Task<bool> AddSmsPermissionAsync(string ahv, string birthDate, string accessPermissionID)
        {
            try
            {
                return await _restService.PerformRequest<CommonCore.Common.StatusForEmptyRestResponse>(new UnlockPermissionRequest(_patientUserDataService.UserID, accessPermissionID, ahv.Replace(".", ""), birthDate)) == CommonCore.Common.StatusForEmptyRestResponse.Valid;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Blocks the calling thread until the request completes by reading Task.Run's Result. A
        /// failure in the request surfaces wrapped in an AggregateException.
        /// </summary>
        public AccessPermissionDetailsResponse GetStoredDetails(string patientID)
        {
            return Task.Run(async () => await _restService.PerformRequest<AccessPermissionDetailsResponse>(new AccessPermissionDetailsRequest(patientID))).Result;
        }

        public async Task<ShortCodeResponse> GetShortCodeAsync(string SmsToken)
        {
            return await GetShortCode(SmsToken);
        }

        public MinimumAgeResponse GetMinimumAge()
        {
            try
            {
                // Reading Result here is synchronous as well, and the AggregateException it throws
                // on failure is caught below, so any failure returns null.
                return Task.Run(async () => await _restService.PerformRequest<MinimumAgeResponse>(new MinimumAgeRequest()))?.Result;
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        public bool IsFirstDoctorACcessPermission()
        {
            var patientID = _patientUserDataService.UserID;
            var accessPermission = GetStoredDetails(patientID);

            // Counts as the first permission when the stored details carry neither an ahv number
            // nor a date of birth, which also holds when the details come back null.
            return (string.IsNullOrWhiteSpace(accessPermission?.AhvNumber) && string.IsNullOrWhiteSpace(accessPermission?.DateOfBirth));
        }

        private async Task<ShortCodeResponse> GetShortCode(string shortCode)
        {
            return await _restService.PerformRequest<ShortCodeResponse>(new ShortCodeRequest(shortCode));
        }
    }
}
