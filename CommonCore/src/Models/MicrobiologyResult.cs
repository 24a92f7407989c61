/*
 * Splits a microbiology note into a bacteria name or a free comment. With both Value and
 * PathogenNumber empty it counts as a comment, so exactly one of BacteriaName and
 * MicrobiologyComment returns the trimmed Text and the other returns an empty string.
 */
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class MicrobiologyResult
    {
		[JsonProperty("pathogenNumber")]
		public string PathogenNumber { get; set; }

		[JsonProperty("value")]
		public string Value { get; set; }

		[JsonProperty("text")]
		public string Text { get; set; }

		[JsonIgnore]
		public bool IsMicrobiologyComment => string.IsNullOrEmpty(this.Value) && string.IsNullOrEmpty(this.PathogenNumber);

		[JsonIgnore]
		public string BacteriaName => this.IsMicrobiologyComment ? string.Empty : this.Text.Trim();

		[JsonIgnore]
		public string MicrobiologyComment => !this.IsMicrobiologyComment ? string.Empty : this.Text.Trim();

		[JsonIgnore]
		public string PathogenNumberFormatted => !string.IsNullOrEmpty(this.PathogenNumber) ? $"{this.PathogenNumber}." : string.Empty;

	}
}
