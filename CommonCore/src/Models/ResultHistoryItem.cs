/*
 * JSON-mapped entry in a result's history. It adds sample date, analysis number, reference text,
 * value and unit to ResultBase, and exposes formatted strings plus parsed deviation and severity.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace CommonCore.Models
{
    public class ResultHistoryItem : ResultBase
    {
        [JsonProperty("sampleTakenDate")]
        public DateTime SampleDate { get; set; }

        [JsonProperty("analysisNumber")]
        public string AnalysisNumber { get; set; }

        [JsonProperty("deviationDirection")]
        public string DeviationDirection { get; set; }

        [JsonProperty("referenceValues")]
        public string ReferenceValues { get; set; }

        [JsonProperty("reference")]
        public Reference ReferenceInterval { get; set; }

        [JsonProperty("severity")]
        public string Severity { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }

        [JsonProperty("unit")]
        public string Unit { get; set; }

        [JsonIgnore] public string ResultValueUnit => $"{Value} {Unit}";

        [JsonIgnore] 
        public string ReferenceValueAndUnit =>
            string.Join(
                Environment.NewLine,
                new List<string>() { ReferenceValues, Unit }.Where(s => !string.IsNullOrEmpty(s))
            );

        [JsonIgnore] public string PrescriptionDate =>
            SampleDate != null
                ? SampleDate.ToString("dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture)
                : null;

        /// <summary>
        /// Recomputed on every read by passing the raw string to ResultBase's parse method, as is
        /// ResultSeverity below.
        /// </summary>
        [JsonIgnore] public DeviationDirection ResultDeviation => ParseDeviationDirection(this.DeviationDirection);

        [JsonIgnore] public Severity ResultSeverity => ParseSeverity(this.Severity);
    }
}
