/*
 * Fetches or deletes the signed-in patient's account through the shared rest service. Both calls
 * read UserID from the user data service at call time and wrap it in a request object, so they act
 * on whichever user is current then.
 */
using CommonCore.Rest;
using CommonCore.Services.Interface;
using PatientsCore.Rest.MyAccount;
using System.Threading.Tasks;

namespace PatientsCore.Services.Implementation
{
    public class MyAccountService : IMyAccountService
    {
        private readonly ICommonRestService _restService;
        private readonly ICommonUserDataService _userDataService;
        public MyAccountService(ICommonRestService restService,ICommonUserDataService commonUserDataService)
        {
            this._restService = restService;
            this._userDataService = commonUserDataService;
        }

        public async Task<PatientDetailsResponse> GetAccountDetails()
        {
            string userId = _userDataService.UserID;
            return await _restService.PerformRequest<PatientDetailsResponse>(
                new PatientDetailsRequest(userId));
        }

        /// <summary>
        /// Sends the delete request for the current UserID and returns the service's response
        /// object as is.
        /// </summary>
        public async Task<AccountDeleteResponse> DeleteAccount()
        {
            string userId = _userDataService.UserID;
            return await _restService.PerformRequest<AccountDeleteResponse>(
                new PatientAccountDeleteRequest(userId));
        }
    }
}
