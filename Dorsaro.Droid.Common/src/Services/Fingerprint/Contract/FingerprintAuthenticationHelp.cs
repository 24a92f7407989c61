/*
 * Five help cases; as listed, they take the values 0 (MovedTooFast) through 4 (Dirty).
 */
namespace Dorsaro.Droid.Common.Services.Fingerprint.Contract
{
    public enum FingerprintAuthenticationHelp
    {
        MovedTooFast,
        MovedTooSlow,
        Partial,
        Insufficient,
        Dirty
    }
}
