/*
 * Handles the phone number change flow through the REST service. It reads the current number,
 * requests a challenge for a new number in the patient's stored language, and submits the
 * challenge code to apply the change. It can also check whether a patient's mobile number is
 * verified. Each method returns the parsed response and catches no exceptions.
 */
using CommonCore.Services.Interface;
using System.Threading.Tasks;

namespace PatientsCore
{
    public class PhoneNumberService : IPhoneNumberService
    {
        private readonly ICommonRestService _restService;
        private ICommonUserDataService _userDataService;

        public PhoneNumberService(ICommonRestService restService, ICommonUserDataService commonUserDataService)
        {
            _restService = restService;
            _userDataService = commonUserDataService;
        }

        public async Task<PhoneNumberResponse> GetPhoneCurrentNumber()
        {
            return await _restService.PerformRequest<PhoneNumberResponse>(new PhoneNumberRequest());
        }

        public async Task<CommonCore.BaseRestResponseState> GetPhoneNumberChallenge(string mobileNumber)
        {
            var language = _userDataService.PatientUserLanguage;
            return await _restService.PerformRequest<CommonCore.BaseRestResponseState>(new ChallengeRequest(mobileNumber, language));
        }

        public async Task<CommonCore.BaseRestResponseState> UpdatePhoneNumber(string challengeCode)
        {
            // The code is sent as the challenge field of the change-mobile request.
            return await _restService.PerformRequest<CommonCore.BaseRestResponseState>(new UpdatePhoneNumberRequest(challengeCode));
        }

        public async Task<VerifyPhoneNumberResponse> VerifyPhoneNumber(string patientID)
        {
            return await _restService.PerformRequest<VerifyPhoneNumberResponse>(new VerifyPhoneNumber(patientID));
        }
    }
}
