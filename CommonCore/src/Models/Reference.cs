/*
 * Holds reference range bounds as strings and parses them to numbers on each read.
 */
namespace CommonCore.Models
{
    using System;
    using System.Globalization;
    using Newtonsoft.Json;

    public class Reference
    {
        [JsonProperty("minAsString")]
        public string MinAsString { get; set; }

        [JsonProperty("maxAsString")]
        public string MaxAsString { get; set; }

        [JsonIgnore]
        public double? Min
        {
            get
            {
                if (!string.IsNullOrEmpty(this.MinAsString))
                {
                    // A comma is turned into the invariant decimal point first, so "3,5" and "3.5"
                    // both give 3.5; text that is not a number makes double.Parse throw
                    // FormatException.
                    return double.Parse(this.MinAsString.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), provider: CultureInfo.InvariantCulture);
                }

                // Null or empty text means no bound on this side.
                return null;
            }
        }

        [JsonIgnore]
        public double? Max
        {
            get
            {
                if (!string.IsNullOrEmpty(this.MaxAsString))
                {
                    return double.Parse(this.MaxAsString.Replace(",", CultureInfo.InvariantCulture.NumberFormat.NumberDecimalSeparator), provider: CultureInfo.InvariantCulture);
                }

                return null;

            }
        }
    }
}
