/*
 * A set of optional help messages for specific fingerprint read problems; each one can be left
 * unset.
 */
namespace CommonCore.Services.Fingerprint
{
    public class AuthenticationHelpTexts
    {
        public string MovedTooFast { get; set; }
        public string MovedTooSlow { get; set; }
        public string Partial { get; set; }
        public string Insufficient { get; set; }
        public string Dirty { get; set; }
    }
}
