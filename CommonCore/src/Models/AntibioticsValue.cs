/*
 * One antibiogram cell, linked to its column by the pathogen number.
 */
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class AntibioticsValue
    {
        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("pathogenNumber")]
        public string PathogenNumber { get; set; }
    }
}
