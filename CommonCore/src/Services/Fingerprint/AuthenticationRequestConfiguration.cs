/*
 * Holds the settings for one biometric prompt. Title and reason are fixed by the constructor,
 * while the other texts and flags can be changed afterwards.
 */
namespace CommonCore.Services.Fingerprint
{
    public class AuthenticationRequestConfiguration
    {
        public string Title { get; }
        public string Reason { get; }
        public string CancelTitle { get; set; }
        public string FallbackTitle { get; set; }
        public AuthenticationHelpTexts HelpTexts { get; }
        public bool AllowAlternativeAuthentication { get; set; }
        /// <summary>
        /// Defaults to true unless a caller turns it off.
        /// </summary>
        public bool ConfirmationRequired { get; set; } = true;

        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Reason = reason;
            Title = title;
            // Always starts as an empty, non-null set of help texts for callers to fill in.
            HelpTexts = new AuthenticationHelpTexts();
        }
    }
}
