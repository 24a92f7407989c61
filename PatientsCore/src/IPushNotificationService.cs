/*
 * Contract for registering the device's push token for a patient, or for the signed-in patient.
 */
using System.Threading.Tasks;

namespace PatientsCore
{
    public interface IPushNotificationService
    {
        Task UpdateToken(string patientID);

        Task UpdateTokenForAuthUsers();
    }
}
