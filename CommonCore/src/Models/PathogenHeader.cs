/*
 * Pathogen name and number from JSON; SampleDate and SampleNumber have no attributes and use their
 * own names.
 */
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class PathogenHeader
    {
		[JsonProperty("pathogenName")]
		public string PathogenName { get; set; }

		[JsonProperty("pathogenNumber")]
		public string PathogenNumber { get; set; }

		public string SampleDate { get; set; }
		public string SampleNumber { get; set; }
	}
}
