/*
 * The outcome of one biometric attempt: a status, an optional error message, and a flag that is
 * true only for a Succeeded status.
 */
namespace CommonCore.Services.Fingerprint
{
    public class FingerprintAuthenticationResult
    {
        public bool Authenticated => Status == FingerprintAuthenticationResultStatus.Succeeded;
        public FingerprintAuthenticationResultStatus Status { get; set; }
        public string ErrorMessage { get; set; }
    }
}
