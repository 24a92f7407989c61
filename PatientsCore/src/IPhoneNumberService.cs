/*
 * Contract for the patient's mobile number: reading it, sending a challenge to a new number,
 * confirming the change with the SMS code, and checking whether the number is verified.
 */
using System.Threading.Tasks;

namespace PatientsCore
{
    public interface IPhoneNumberService
    {
        Task<PhoneNumberResponse> GetPhoneCurrentNumber();

        Task<CommonCore.BaseRestResponseState> GetPhoneNumberChallenge(string mobileNumber);

        Task<CommonCore.BaseRestResponseState> UpdatePhoneNumber(string challengeCode);

        Task<VerifyPhoneNumberResponse> VerifyPhoneNumber(string patientID);
    }
}
