/*
 * Plain holder for one chart point: its date, its numeric value and that value's text, a PDF link,
 * a text value, and High and Low numbers.
 */
using System;

namespace CommonCore.Models.ChartModel
{
    public class ChartDataModel
    {
        public DateTime DateValue { get; set; }
        
        public double AnalysisValue { get; set; }

        public string AnalysisValueAsString { get; set; }

        public string PDFLink { get; set; }

        public string TextValue { get; set; }

        public double High { get; set; }

        public double Low { get; set; }
    }
}
