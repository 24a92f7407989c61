/*
 * JSON shape of the current phone number lookup, mapping the username and mobile fields.
 */
using Newtonsoft.Json;

namespace PatientsCore
{
    public class PhoneNumberResponse
    {
        [JsonProperty("username")]
        public string Username { get; set; }

        [JsonProperty("mobile")]
        public string Mobile { get; set; }
    }
}
