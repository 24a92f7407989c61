/*
 * Values for one reference strip on a chart, with nullable actual minimum and maximum values and
 * reference bounds kept as strings.
 */
using System;

namespace CommonCore.Models
{
    public class ChartStripLineModel
    {
        /// <summary>
        /// A separate flag for when the reference value is missing.
        /// </summary>
        public Boolean ReferenceValueIsNull { get; set; }

        public double? MinActualValues { get; set; }

        public double? MaxActualValues { get; set; }

        public DateTime ReferenceDate { get; set; }

        public string MinReferenceValueAsString { get; set; }

        public string MaxReferenceValueAsString { get; set; }
    }
}
