/*
 * Reports biometric authentication as unavailable on every call and ignores all arguments.
 * Availability is NoImplementation, IsAvailable is false, and any authentication attempt completes
 * at once with UnknownError. Only the type query answers Fingerprint. Every result is an
 * already-completed task.
 */
using System.Threading;
using System.Threading.Tasks;
using CommonCore.Services.Fingerprint;
using CommonCore.Services.Fingerprint.Interfaces;

namespace Dorsaro.Droid.Common.Services
{
    public class FingerprintService : IFingerprintService
    {
        public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
        {
            return Task.FromResult(FingerprintAvailability.NoImplementation);
        }

        public Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
        {
            return Task.FromResult(false);
        }

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(
            AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = new CancellationToken())
        {
            return Task.FromResult(new FingerprintAuthenticationResult
            {
                Status = FingerprintAuthenticationResultStatus.UnknownError
            });
        }

        public Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            return Task.FromResult(AuthenticationType.Fingerprint);
        }
    }
}
