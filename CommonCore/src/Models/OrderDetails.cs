/*
 * Holds the detailed view of one order: patient data, the report items and lab comments, plus
 * HATEOAS links to related resources. Each link property scans Links for one relation name and
 * returns its URL, or an empty string when none matches. Patient gender and birthday are turned
 * into short display text. The comment text is built from the nested LabComments lists, while
 * HasComments checks the HTML form.
 */
namespace CommonCore.Models
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using Newtonsoft.Json;

    public class OrderDetails
    {
        [JsonProperty("vioNumber")]
        public virtual string VioNumber { get; set; }

        [JsonProperty("links")]
        private HATEOASLink[] Links { get; set; }

        /// <summary>
        /// Turned into dd.MM.yyyy text with the invariant culture by DateOfBirth and
        /// DateOfBirthAndGender.
        /// </summary>
        [JsonProperty("patientBirthday")]
        public DateTime Birthday { get; set; }

        /// <summary>
        /// Private name parts are still filled by Json.NET through JsonProperty and are exposed
        /// only via PatientName and HasPatientName.
        /// </summary>
        [JsonProperty("patientFirstName")]
        private string PatientFirstName { get; set; }

        [JsonProperty("orderingDoctor")]
        public virtual Doctor OrderingDoctor { get; set; }

        [JsonProperty("patientLastName")]
        private string PatientLastName { get; set; }

        [JsonProperty("patientGender")]
        private string PatientGender { get; set; }

        [JsonProperty("requestNumber")]
        public virtual string RequestNumber { get; set; }

        [JsonProperty("requestNumberFormatted")]
        public string RequestNumberFormatted { get; set; }

        [JsonProperty("sampleDate")]
        public DateTime SampleDate { get; set; }

        [JsonProperty("report")]
        public virtual List<ReportItem> ReportItems { get; set; }

        /// <summary>
        /// Each inner list holds a group of comment lines; LabCommentsString flattens all groups
        /// into one text.
        /// </summary>
        [JsonProperty("labComments")]
        public List<List<string>> LabComments { get; set; }

        [JsonProperty("containsTypes")]
        public List<string> ContainedTypes { get; set; }

        [JsonProperty("labCommentsAsHtml")]
        public string LabCommentsAsHtml { get; set; }

        [JsonProperty("covidCertificate")]
        public bool IsCovidCertificateAvailable { get; set; }

        [JsonIgnore]
        public bool HasAntibiogram
        {
            get
            {
                var hasAntibiogram = false;

                // Returns at the first "ANTIBIOGRAM" entry; the comparison is exact and
                // case-sensitive.
                foreach (var type in this.ContainedTypes)
                {
                    if (type == "ANTIBIOGRAM")
                    {
                        return true;
                    }
                }

                return hasAntibiogram;
            }
        }

        /// <summary>
        /// True for any non-empty VioNumber, including whitespace only.
        /// </summary>
        [JsonIgnore]
        public bool IsVioNumberAvailable => !string.IsNullOrEmpty(this.VioNumber);

        [JsonIgnore]
        public virtual string OrderPDFLink
        {
            get
            {
                var orderPDFLink = "";

                // No early exit, so when several links share "report.order" the last one is
                // returned; the three link properties below follow the same pattern.
                foreach (var link in this.Links)
                {
                    if (link.Relationship == "report.order")
                    {
                        orderPDFLink = link.URL;
                    }
                }

                return orderPDFLink;
            }
        }

        [JsonIgnore]
        public virtual string OrderPDFCumulativeLink
        {
            get
            {
                var orderPDFLink = "";

                foreach (var link in this.Links)
                {
                    if (link.Relationship == "report.cumulative")
                    {
                        orderPDFLink = link.URL;
                    }
                }

                return orderPDFLink;
            }
        }

        [JsonIgnore]
        public virtual string OrdersForPatientLink
        {
            get
            {
                var ordersForPatientLink = "";

                foreach (var link in this.Links)
                {
                    if (link.Relationship == "orders.for.patient")
                    {
                        ordersForPatientLink = link.URL;
                    }
                }

                return ordersForPatientLink;
            }
        }

        [JsonIgnore]
        public virtual string AllAnalysisLink
        {
            get
            {
                var allAnalysisLink = "";

                foreach (var link in this.Links)
                {
                    if (link.Relationship == "order.all.analyses")
                    {
                        allAnalysisLink = link.URL;
                    }
                }

                return allAnalysisLink;
            }
        }

		[JsonIgnore]
		public bool HasComments => !string.IsNullOrWhiteSpace(this.LabCommentsAsHtml);

		[JsonIgnore]
        public string LabCommentsString
        {
            get
            {
                // The gate is the HTML field, but the text comes from LabComments:
                // [["a","b"],["c"]] gives "a\nb\nc\n", one line per comment with a trailing
                // newline.
                if (this.HasComments)
                {
                    string resString = "";
                    foreach (var listOfString in this.LabComments)
                    {
                        foreach (var comment in listOfString)
                        {
                            resString += comment + "\n";
                        }
                    }
                    return resString;
                }
                else
                {
                    // Null rather than an empty string when there are no comments.
                    return null;
                }
            }
        }

        [JsonIgnore]
        public string DateOfBirth => this.Birthday.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);

        [JsonIgnore]
        public Gender GenderOfPatient
        {
            get
            {
                // Exact, case-sensitive match; null or any other value maps to Other.
                switch(this.PatientGender)
                {
                    case "MALE":
                        return Gender.Male;
                    case "FEMALE":
                        return Gender.Female;
                    default:
                        return Gender.Other;
                }
            }
        }

        /// <summary>
        /// Male gives "dd.MM.yyyy / M", Female "dd.MM.yyyy / F", and Other leaves the text ending
        /// in " / ".
        /// </summary>
        [JsonIgnore]
        public string DateOfBirthAndGender => this.Birthday.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture) + " / " + (this.GenderOfPatient == Gender.Male ? "M" : this.GenderOfPatient == Gender.Female ? "F" : "");

        [JsonIgnore]
        public string PatientName => $"{this.PatientLastName}, {this.PatientFirstName}";

        /// <summary>
        /// True when either name part is present, even if PatientName would then show only one side
        /// of the comma.
        /// </summary>
        [JsonIgnore]
        public bool HasPatientName => !string.IsNullOrEmpty(this.PatientLastName) || !string.IsNullOrEmpty(this.PatientFirstName);

        /// <summary>
        /// Uses this object's SampleDate directly; Order.SampleDateString reads the same kind of
        /// value through Order.Details.
        /// </summary>
        [JsonIgnore]
        public string SampleDateString => this.SampleDate.ToString("dd.MM.yyyy '/' HH:mm", CultureInfo.InvariantCulture);
    }
}
