/*
 * Defines the values shared by the biometric login code: which kind of sensor a device offers, how
 * an authentication attempt ended, and whether authentication can run at all. All three enums
 * number their members implicitly from 0 in declaration order. Inserting or reordering members
 * therefore changes any value that has been stored or cast to an integer.
 */
using CommonCore.Services.Fingerprint.Interfaces;
using Microsoft.Extensions.Logging;
using CommonCore.Services.Interface;

namespace CommonCore.Services.Fingerprint
{
    /// <summary>
    /// None comes first and is the default value 0, so an unset field reads as no biometric type.
    /// </summary>
    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face
    }

    /// <summary>
    /// Only Succeeded means the user passed; every other member, including FallbackRequested, which
    /// has no summary, is a way the attempt ended without success.
    /// </summary>
    public enum FingerprintAuthenticationResultStatus
    {
        /// <summary>
        ///     An unspecified error occurred during the authentication process (e.g. the iOS activity was interrupted)
        /// </summary>
        Unknown,

        // Success condition
        /// <summary>
        ///     Authentication was successfully completed
        /// </summary>
        Succeeded,

        // Failure conditions
        FallbackRequested,

        /// <summary>
        ///     The authentication failed (e.g. wrong fingerprint)
        /// </summary>
        Failed,

        /// <summary>
        ///     The authentication was canceled by the user (e.g. the cancel button was tapped)
        /// </summary>
        Canceled,

        /// <summary>
        ///     To many unsuccessful attempts were performed. This error code occurs on Android, where number of attempts is
        ///     restricted.
        /// </summary>
        TooManyAttempts,

        /// <summary>
        ///     An unexpected error occurred while attempting to authenticate.
        /// </summary>
        UnknownError,

        /// <summary>
        ///     This operation is currently not available on this device
        /// </summary>
        NotAvailable,

        /// <summary>
        ///     This operation is denied
        /// </summary>
        Denied,
    }

    /// <summary>
    /// Only Available lets authentication start; every other value explains why not, and Unknown
    /// and Denied follow the two commented groups rather than belonging to either.
    /// </summary>
    public enum FingerprintAvailability
    {
        /// <summary>
        ///     Indicates that everything is OK
        /// </summary>
        Available,

        // Conditions indicating that fingerprint authentication is generally not available (problems with plugin setup,
        // physical availability etc.)
        /// <summary>
        ///     No native implementation is available (e.g. plugin is used for a newly added platform)
        /// </summary>
        NoImplementation,

        /// <summary>
        ///     No OS-level API is supported (e.g. Android Api Level is too low)
        /// </summary>
        NoApi,

        /// <summary>
        ///     Required operation isn't permitted in AndroidManifest.xml
        /// </summary>
        NoPermission,

        /// <summary>
        ///     No sensor is available / supported
        /// </summary>
        NoSensor,

        // Conditions indicating that fingerprint authentication is generally available but cannot be started at the
        // moment (no fingerprints / pin codes / passwords are set up etc.)
        /// <summary>
        ///     No fingerprint was registered on this device
        /// </summary>
        NoFingerprint,

        /// <summary>
        ///     No fallback method was registered on this device
        /// </summary>
        NoFallback,

        /// <summary>
        ///     Feature is available but an unknown error occurred
        /// </summary>
        Unknown,

        /// <summary>
        ///     Required operation isn't permitted in Permissions in settings
        /// </summary>
        Denied,

    }
}
