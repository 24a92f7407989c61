/*
 * Biometric login on Android (AndroidX Biometric): the biometric manager tells whether the device
 * has a sensor with an enrolled biometric, and the system's biometric prompt, shown over the
 * current activity, lets the patient authenticate. The prompt's callback ends the returned task.
 */
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using AndroidX.Biometric;
using AndroidX.Fragment.App;
using CommonCore.Services.Fingerprint;
using CommonCore.Services.Fingerprint.Interfaces;

namespace Dorsaro.Droid.Common.Services.Fingerprint
{
    public class FingerprintImplementation : IFingerprintService
    {
        /// <summary>
        /// Maps the biometric manager's answer for the chosen authenticators to an availability
        /// value; any other code, such as hardware being unavailable, becomes Unknown. The check
        /// runs synchronously, so the returned task is already complete.
        /// </summary>
        public Task<FingerprintAvailability> GetAvailabilityAsync(bool allowAlternativeAuthentication = false)
        {
            // With alternative authentication allowed, the device credential is among the accepted
            // authenticators, so a PIN, pattern or password alone can yield success.
            switch (BiometricManager.From(Application.Context).CanAuthenticate(Authenticators(allowAlternativeAuthentication)))
            {
                case BiometricManager.BiometricSuccess:
                    return Task.FromResult(FingerprintAvailability.Available);
                case BiometricManager.BiometricErrorNoHardware:
                    return Task.FromResult(FingerprintAvailability.NoSensor);
                case BiometricManager.BiometricErrorNoneEnrolled:
                    return Task.FromResult(FingerprintAvailability.NoFingerprint);
                default:
                    return Task.FromResult(FingerprintAvailability.Unknown);
            }
        }

        public async Task<bool> IsAvailableAsync(bool allowAlternativeAuthentication = false)
        {
            // True only for Available; NoSensor, NoFingerprint and Unknown all give false.
            return await GetAvailabilityAsync(allowAlternativeAuthentication) == FingerprintAvailability.Available;
        }

        public Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration authRequestConfig, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Completed later by the prompt's callback, not here; the returned task stays pending
            // until the prompt ends in success or error.
            var result = new TaskCompletionSource<FingerprintAuthenticationResult>();
            // The cast requires the current activity to be a FragmentActivity, since
            // BiometricPrompt attaches to one.
            var activity = (FragmentActivity)VApplicationServices.CurrentActivity;
            var promptInfo = new BiometricPrompt.PromptInfo.Builder()
                .SetTitle(authRequestConfig.Title)
                .SetDescription(authRequestConfig.Reason)
                .SetConfirmationRequired(authRequestConfig.ConfirmationRequired)
                .SetAllowedAuthenticators(Authenticators(authRequestConfig.AllowAlternativeAuthentication));
            // AndroidX requires a negative button when only strong biometrics are allowed and
            // rejects one when the device credential is allowed, because the system then offers
            // its own fallback.
            if (!authRequestConfig.AllowAlternativeAuthentication)
            {
                promptInfo.SetNegativeButtonText(authRequestConfig.CancelTitle);
            }

            // The prompt is created and shown on the UI thread; this method returns at once,
            // before the patient has acted.
            activity.RunOnUiThread(() => new BiometricPrompt(activity, new AuthenticationCallback(result)).Authenticate(promptInfo.Build()));
            return result.Task;
        }

        public Task<AuthenticationType> GetAuthenticationTypeAsync()
        {
            // Always reports Fingerprint without asking the device.
            return Task.FromResult(AuthenticationType.Fingerprint);
        }

        /// <summary>
        /// Example: false gives BiometricStrong alone; true combines BiometricStrong and
        /// DeviceCredential as bit flags.
        /// </summary>
        private static int Authenticators(bool allowAlternativeAuthentication)
        {
            return allowAlternativeAuthentication
                ? BiometricManager.Authenticators.BiometricStrong | BiometricManager.Authenticators.DeviceCredential
                : BiometricManager.Authenticators.BiometricStrong;
        }

        /// <summary>
        /// Only success and error end the task; a single rejected finger leaves the prompt open for
        /// another try and the task pending.
        /// </summary>
        private class AuthenticationCallback : BiometricPrompt.AuthenticationCallback
        {
            private readonly TaskCompletionSource<FingerprintAuthenticationResult> _result;

            public AuthenticationCallback(TaskCompletionSource<FingerprintAuthenticationResult> result)
            {
                _result = result;
            }

            public override void OnAuthenticationSucceeded(BiometricPrompt.AuthenticationResult result)
            {
                // TrySetResult ignores any later call, so the first outcome reported is the one
                // the caller sees.
                _result.TrySetResult(new FingerprintAuthenticationResult { Status = FingerprintAuthenticationResultStatus.Succeeded });
            }

            /// <summary>The prompt closed without success: the patient cancelled, or too many tries locked the sensor.</summary>
            public override void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
                // Both temporary and permanent lockout become TooManyAttempts; every other error
                // code, including the patient cancelling or pressing the negative button, becomes
                // Canceled.
                var status = errorCode == BiometricPrompt.ErrorLockout || errorCode == BiometricPrompt.ErrorLockoutPermanent
                    ? FingerprintAuthenticationResultStatus.TooManyAttempts
                    : FingerprintAuthenticationResultStatus.Canceled;
                _result.TrySetResult(new FingerprintAuthenticationResult { Status = status, ErrorMessage = errString?.ToString() });
            }
        }
    }
}
