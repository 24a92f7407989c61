/*
 * Maps the JSON adultAge field, kept as a string, onto MinimumAge.
 */
using Newtonsoft.Json;

namespace PatientsCore
{
    public class MinimumAgeResponse
    {
        [JsonProperty("adultAge")]
        public string MinimumAge { get; set; }
    }
}
