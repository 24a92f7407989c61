/*
 * Contract for granting doctors access: the short code's state, unlocking a permission for the
 * patient or a child, the stored AHV number and birth date, and the adult age.
 */
using System.Threading.Tasks;

namespace PatientsCore
{
    public interface IAccessPermissionService
    {
        Task<bool> AddChildSmsPermissionAsync(string ahv, string birthDate, string accessPermissionID);

        Task<bool> AddSmsPermissionAsync(string ahv, string birthDate, string accessPermissionID);

        AccessPermissionDetailsResponse GetStoredDetails(string patientID);

        Task<ShortCodeResponse> GetShortCodeAsync(string SmsToken);

        MinimumAgeResponse GetMinimumAge();

        bool IsFirstDoctorACcessPermission();
    }
}
