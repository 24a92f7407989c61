/*
 * Picks the text to show for a fingerprint-scan help event: the app's own text when one is set for
 * that event, otherwise the platform's message.
 */
using CommonCore.Services.Fingerprint;
using Dorsaro.Droid.Common.Services.Fingerprint.Contract;

namespace Dorsaro.Droid.Common.Services.Fingerprint.Utils
{
    public static class AuthenticationHelpTextsExtension
    {
        public static string GetText(this AuthenticationHelpTexts texts, FingerprintAuthenticationHelp help, string nativeText){
            // A null or empty custom text falls back to nativeText, so an app overrides only the
            // cases it cares about. Help kinds with no case here always get nativeText.
            switch(help){
                case FingerprintAuthenticationHelp.MovedTooFast:
                    return string.IsNullOrEmpty(texts.MovedTooFast) ? nativeText : texts.MovedTooFast;
                
                case FingerprintAuthenticationHelp.MovedTooSlow:
                    return string.IsNullOrEmpty(texts.MovedTooSlow) ? nativeText : texts.MovedTooSlow;

                case FingerprintAuthenticationHelp.Partial:
                    return string.IsNullOrEmpty(texts.Partial) ? nativeText : texts.Partial;

                case FingerprintAuthenticationHelp.Insufficient:
                    return string.IsNullOrEmpty(texts.Insufficient) ? nativeText : texts.Insufficient;

                case FingerprintAuthenticationHelp.Dirty:
                    return string.IsNullOrEmpty(texts.Dirty) ? nativeText : texts.Dirty;
            }

            return nativeText;
        }

    }
}
