/*
 * Contract for biometric login. It checks availability, with an optional non-biometric fallback
 * that defaults to off, runs a cancellable authentication request, and tells fingerprint from
 * face.
 */
using System.Threading;
using System.Threading.Tasks;

namespace CommonCore.Services.Fingerprint.Interfaces
{
    public interface IFingerprintService
    {
        Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false);

        Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false);

        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default(CancellationToken));

        Task<AuthenticationType> GetAuthenticationTypeAsync();
    }
}
