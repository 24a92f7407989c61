/*
 * Holds the deletion result text; Success is never read from JSON, so it stays false unless
 * assigned.
 */
using Newtonsoft.Json;

namespace PatientsCore.Rest.MyAccount
{
    public class AccountDeleteResponse
    {
        [JsonProperty("result")]
        public string Result { get; set; }

        [JsonIgnore]
        public bool Success { get; set; }
    }
}
