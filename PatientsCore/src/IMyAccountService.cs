/*
 * Contract for the signed-in patient's account: its details and its deletion.
 */
using System.Threading.Tasks;
using PatientsCore.Rest.MyAccount;

namespace PatientsCore
{
    public interface IMyAccountService
    {
        Task<PatientDetailsResponse> GetAccountDetails();

        Task<AccountDeleteResponse> DeleteAccount();
    }
}
