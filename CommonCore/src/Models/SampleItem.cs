/*
 * JSON-mapped description of a sample: where and from what it was taken, its number, and its date
 * kept as the raw, unparsed string.
 */
using System;
using Newtonsoft.Json;
namespace CommonCore.Models
{
    public class SampleItem
    {
        [JsonProperty("specimenSourceLocation")]
        public string SpecimenSourceLocation { get; set; }

        [JsonProperty("specimenSource")]
        public string SpecimenSource { get; set; }

        [JsonProperty("sampleDate")]
        public String SampleDate { get; set; }

        [JsonProperty("sampleNumber")]
        public string SampleNumber { get; set; }
    }
}
