/*
 * Holds the valid flag of a mobile number verification answer.
 */
using Newtonsoft.Json;

namespace PatientsCore
{
    public class VerifyPhoneNumberResponse
    {
        [JsonProperty("valid")]
        public bool Valid { get; set; }
    }
}
