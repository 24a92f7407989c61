/*
 * JSON-mapped chart data. ChartResultItem carries a chart type string, level definitions and a
 * list of results. Each ChartResultBaseItem holds one sample's date, level, text, value, unit and
 * links, with derived numeric and formatted views. LevelItem describes one level of a non-numeric
 * chart and whether it counts as normal.
 */
using CommonCore.Common;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace CommonCore.Models.ChartModel
{
    public class ChartResultBaseItem
    {
        [JsonProperty("sampleTakenDate")]
        public DateTime SampleDate { get; set; }

        [JsonProperty("level")]
        public string SampleLevel { get; set; }

        [JsonProperty("text")]
        public string Text { get; set; }

        [JsonProperty("reference")]
        public Reference ReferenceInterval { get; set; }

        [JsonProperty("value")]
        public string Value { get; set; }
        
        [JsonProperty("unit")]
        public string Unit { get; set; }

        [JsonIgnore] public string ResultValueUnit => $"{Value} {Unit}";

        [JsonIgnore] 
        public string PrescriptionDate => SampleDate != null
            ? SampleDate.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture)
            : null;
        
        [JsonProperty("links")]
        public List<HATEOASLink> PDFLinks { get; set; }

        [JsonIgnore] 
        public double ValueAsDouble
        {
            get {
                if(!String.IsNullOrEmpty(Value))
                {
                    // Parsed with the en-GB culture declared below, so '.' is the decimal
                    // separator; null or empty reads as 0, and non-numeric text throws
                    // FormatException.
                    return double.Parse(Value, culture);
                }
                else
                {
                    return 0.0;
                }
            }
        }

        [JsonIgnore] 
        public double LevelAsNumeric
        {
            get
            {
                if (!String.IsNullOrEmpty(SampleLevel))
                {
                    var level = double.Parse(SampleLevel, culture);
                    // Maps a level index to the middle of its band: level 0 gives 2.5 and level 2
                    // gives 12.5, matching the label keys that NonNumericChartModel builds in
                    // steps of 5.
                    return level * 5 + 2.5;
                }

                return 0.0;
            }
        }

        [JsonIgnore]
        public CultureInfo culture = new CultureInfo("en-GB");

        [JsonIgnore]
        public string PDFSampleLink
        {
            get
            {
                if (PDFLinks != null && PDFLinks.Count > 0)
                {
                    // Returns the first link with a non-empty URL, or null when none has one; an
                    // absent or empty link list gives an empty string instead.
                    return PDFLinks?.FirstOrDefault(pdf => !string.IsNullOrEmpty(pdf.URL))?.URL;
                }

                return String.Empty;
            }
        }
    }
    
    public class ChartResultItem
    {
        [JsonProperty("levels")]
        public List<LevelItem> Levels { get; set; }
       
        [JsonProperty("results")]
        public List<ChartResultBaseItem> Results { get; set; }
       
        [JsonProperty("type")]
        public string Type { get; set; }

        [JsonIgnore] 
        public ChartTypeEnum ChartType
        {
            get
            {
                // Any value other than "NON_NUMERIC", null included, counts as numeric.
                switch (this.Type)
                {
                    case "NON_NUMERIC":
                        return ChartTypeEnum.NonNumeric;
                    case "NUMERIC":
                        return ChartTypeEnum.Numeric;
                    default:
                        return ChartTypeEnum.Numeric;
                }
            }
        }

        [JsonIgnore]
        public bool ContainsPDFChart
        {
            get
            {
                if (ChartType == ChartTypeEnum.NonNumeric)
                {
                    // Exact, case-sensitive match; a result whose Text is null throws here.
                    return Results.Any(result => result.Text.Equals("PDF"));
                }

                return false;
            }
        }
    }

    public class LevelItem
    {
        [JsonProperty("label")]
        public string Label { get; set; }
        
        [JsonProperty("normal")]
        public bool IsNormal { get; set; }
    }
}
