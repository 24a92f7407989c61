/*
 * Server JSON for one antibiotic entry: its name, a type string and its values per pathogen.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class Antibiotics
    {
        [JsonProperty("name")]
        public string Name { get; set; }

        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonProperty("values")]
        public List<AntibioticsValue> AntibioticsValues { get; set; }
    }
}
