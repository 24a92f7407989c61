/*
 * Server JSON for one antibiogram: pathogen column headers, antibiotic rows, a comma-separated
 * legend and sample details.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class AntibiogramItem
    {
        [JsonProperty("pathogenHeaders")]
        public List<PathogenHeader> PathogenHeaderList { get; set; }

        [JsonProperty("antibiotics")]
        public List<Antibiotics> AntibioticsList { get; set; }

        [JsonProperty("legend")]
        public string Legend { get; set; }

        [JsonProperty("sample")]
        public SampleItem SampleItem { get; set; }

        /// <summary>
        /// Not read from or written to JSON; the app sets it itself.
        /// </summary>
        [JsonIgnore]
        public string AntibiogramTitle { get; set; }
    }
}
