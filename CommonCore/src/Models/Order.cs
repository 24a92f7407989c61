/*
 * Represents one order row from a list response, with display strings derived from its JSON
 * fields. Details is excluded from JSON and must be assigned separately; SampleDateString reads
 * from it, while PrescriptionDate uses the order's own SampleDate. Links and severity arrive as
 * raw strings and are resolved on each property read.
 */
namespace CommonCore.Models
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;

    public class Order
    {
        /// <summary>
        /// Not deserialized; it stays null until code assigns it, which makes SampleDateString
        /// empty.
        /// </summary>
        [JsonIgnore]
        public OrderDetails Details { get; set; }

        [JsonProperty("orderId")]
        public string Id { get; set; }

        [JsonProperty("requestNumber")]
        public string RequestNumber { get; set; }

        [JsonProperty("links")]
        private HATEOASLink[] Links { get; set; }

        [JsonProperty("vioNumber")]
        public string VioNumber { get; set; }

        [JsonProperty("patientFirstName")]
        private string PatientFirstName { get; set; }

        [JsonProperty("patientLastName")]
        private string PatientLastName { get; set; }

        [JsonProperty("sampleDate")]
        public DateTime SampleDate { get; set; }

        [JsonProperty("orderValidity")]
        public string Validity { get; set; }

        [JsonProperty("orderValidityAbbreviated")]
        public string ValidityAbbreviated { get; set; }

        [JsonProperty("orderSeverity")]
        private string Severity { get; set; }

        [JsonProperty("read")]
        public bool Read {get; set;}

        [JsonProperty("orderingDoctor")]
        public virtual Doctor OrderingDoctor { get; set; }

		[JsonIgnore]
        public string DetailsLink
        {
            get
            {
                var detailLink = "";

                if (this.Links != null)
                {
                    // The loop does not stop at a match, so the last "order.detail" link wins; no
                    // match or null Links returns an empty string.
                    foreach (var link in this.Links)
                    {
                        if (link.Relationship == "order.detail")
                        {
                            detailLink = link.URL;
                        }
                    }
                }

                return detailLink;
            }
        }
        [JsonIgnore]
        public string PrescriptionDate => this.SampleDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

        /// <summary>
        /// The text is "Last, First"; with both parts missing the result is just ", ".
        /// </summary>
        [JsonIgnore]
        public string PatientName => $"{this.PatientLastName}, {this.PatientFirstName}";

        /// <summary>
        /// The quoted '/' is a literal slash, not the date separator placeholder.
        /// </summary>
        [JsonIgnore]
        public string SampleDateString => this.Details?.SampleDate != null ? this.Details?.SampleDate.ToString("dd.MM.yyyy '/' HH:mm", CultureInfo.InvariantCulture) : string.Empty;

        [JsonIgnore]
        public Severity ResultSeverity
        {
            get
            {
                // Inside this class "Severity" names the private string property, so the enum is
                // written with its full namespace. Matching is exact and case-sensitive; null or
                // any other text gives Default.
                if(this.Severity=="NORMAL")
                {
                    return CommonCore.Models.Severity.Normal;
                }
                else if (this.Severity == "WORRYING")
                {
                    return CommonCore.Models.Severity.Worrying;
                }
                else if (this.Severity == "DANGEROUS")
                {
                    return CommonCore.Models.Severity.Dangerous;
                }
                else
                {
                    return CommonCore.Models.Severity.Default;
                }
            }
        }

    }
}
