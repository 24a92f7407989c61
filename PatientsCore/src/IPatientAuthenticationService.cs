/*
 * Contract for the patient's session: the common session handling plus logging in with e-mail
 * and password.
 */
using System.Threading.Tasks;
using CommonCore.Rest;
using CommonCore.Services.Interface;

namespace PatientsCore
{
    public interface IPatientAuthenticationService : ICommonAuthenticationService
    {
        Task<CommonAuthTokenResponse> LoginAsync(string userName, string password);
    }
}
