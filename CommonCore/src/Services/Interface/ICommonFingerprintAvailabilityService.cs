/*
 * Contract for telling whether biometric login can be used, and by which kind of sensor.
 */
using System.Threading.Tasks;
using CommonCore.Services.Fingerprint;

namespace CommonCore.Services.Interface
{
    public interface ICommonFingerprintAvailabilityService
    {
        Task<bool> CheckFingerprintAvailabilityAsync();

        Task<AuthenticationType> CheckFingerprintAvailabilityTypeAsync(bool shouldDisplayFingerprintAvailabilityPopUp = true);
    }
}
