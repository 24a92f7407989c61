/*
 * Turns a numeric lab-result series into chart data. GetDataSource copies and sorts the results
 * and records one strip-line reference per result. PopulateChartDataSource tracks the highest and
 * lowest measured values. CalculateStriplineLimitValues widens the reference band across all
 * results, and AddVerticalLabels returns the axis labels for the normal range. The normal range
 * and its labels come from the first result that has a reference interval. AddReferenceValues
 * replaces ReferenceValues each time it runs, so whichever of GetDataSource or AddVerticalLabels
 * ran last decides its contents.
 */
using System;
using CommonCore.Common;
using System.Collections.Generic;
using System.Linq;

namespace CommonCore.Models.ChartModel
{
    public class NumericChartModel : BaseChartModel
    {
        public override string UnitOfMeasure 
        {
            get 
            {
                // The unit comes from the first charted entry only, so a series with mixed units
                // shows the first entry's unit.
                return this.ChartDataSource.FirstOrDefault()?.Unit;
            }
        }
        
        public override ChartTypeEnum ChartType { get; protected set; }
        public override List<Tuple<double, string>> ChartLevels { get; set; }

        public override void PopulateChartDataSource()
        {
            base.PopulateChartDataSource();
            if (this.ChartDataSource.Count > 0)
            {
                // The count check leaves the previous MaxActualValue and MinActualValue in place
                // when the source is empty.
                this.MaxActualValue = this.ChartDataSource.Max(e => e.ValueAsDouble);
                this.MinActualValue = this.ChartDataSource.Min(e => e.ValueAsDouble);
            }
        }

        public override void GetDataSource(ChartResultItem chartObj)
        {

            var copy = new List<ChartResultBaseItem>();
            foreach (var chartResultBaseItem in chartObj.Results)
            {
                var result = new ChartResultBaseItem();
                // Rebuilding the date from its parts keeps whole seconds only and gives the copy
                // an unspecified DateTimeKind; for example 10:15:30.750 becomes 10:15:30.
                result.SampleDate = new DateTime(chartResultBaseItem.SampleDate.Year, chartResultBaseItem.SampleDate.Month, chartResultBaseItem.SampleDate.Day, chartResultBaseItem.SampleDate.Hour, chartResultBaseItem.SampleDate.Minute, chartResultBaseItem.SampleDate.Second);
                result.Value = chartResultBaseItem.Value;
                result.Unit = chartResultBaseItem.Unit;
                result.ReferenceInterval = chartResultBaseItem.ReferenceInterval;
                copy.Add(result);
            }
            // DataSource holds new item objects, so changes to them leave chartObj.Results alone,
            // while the ReferenceInterval objects are still shared.
            this.DataSource = copy;
            this.SortDataSource ();
            this.ChartType = chartObj.ChartType;
            this.ContainsPDFChart = chartObj.ContainsPDFChart;
            // References are built from chartObj.Results in the order received, not from the
            // sorted copy.
            this.AddReferenceValues(chartObj.Results);
        }

        public override void CalculateStriplineLimitValues()
        {
            if (this.ReferenceValues.Count > 0)
            {
                // For example, references of 2 to 5, 1 to 4 and 3 to 6 give 1 and 6 before
                // rounding.
                var minStriplineValue = this.ReferenceValues.Select(min => min.MinActualValues).Min();
                var maxStriplineValue = this.ReferenceValues.Select(max => max.MaxActualValues).Max();
                var axisRange = this.RoundedVerticalAxisRange(minStriplineValue, maxStriplineValue);
                this.MinStriplineValue = axisRange.Min;
                this.MaxStriplineValue = axisRange.Max;
                // Exact equality finds the reference that supplied each extreme; on ties the first
                // one in the list wins.
                this.MinStriplineReference = this.ReferenceValues.FirstOrDefault(min => min.MinActualValues == minStriplineValue);
                this.MaxStriplineReference = this.ReferenceValues.FirstOrDefault(max => max.MaxActualValues == maxStriplineValue);
            }
        }

        public override Dictionary<double, string> AddVerticalLabels()
        {
            if (this.ChartDataSource != null)
            {
                // Rebuilding from ChartDataSource here replaces the references that GetDataSource
                // made from the raw results.
                this.AddReferenceValues(this.ChartDataSource);
            }
            var verticalLabels = new Dictionary<double, string>();
            if (this.MinNormalValue != null)
            {
                verticalLabels.Add((double)this.MinNormalValue, this.MinValueAsString);
            }
            if (this.MaxNormalValue != null)
            {
                // The max label is skipped when its text matches the min label, so a range such as
                // 5 to 5 yields one label.
                if (!verticalLabels.Values.Contains(this.MaxValueAsString))
                    verticalLabels.Add((double)this.MaxNormalValue, this.MaxValueAsString);
            }

            return verticalLabels;
        }

        /// <summary>
        /// Adds one entry per result, in list order; a result without an interval still gets an
        /// entry holding only its date, with ReferenceValueIsNull set.
        /// </summary>
        private void AddReferenceValues(List<ChartResultBaseItem> chartResults)
        {
            this.ReferenceValues = new List<ChartStripLineModel>();
            for (int i = 0; i < chartResults.Count; i++)
            {
                if (chartResults[i].ReferenceInterval != null)
                {
                    this.ReferenceValues.Add(new ChartStripLineModel()
                    {
                        MinActualValues = chartResults[i].ReferenceInterval.Min,
                        MaxActualValues = chartResults[i].ReferenceInterval.Max,
                        ReferenceDate = chartResults[i].SampleDate,
                        ReferenceValueIsNull = false,
                        MinReferenceValueAsString = chartResults[i].ReferenceInterval.MinAsString,
                        MaxReferenceValueAsString = chartResults[i].ReferenceInterval.MaxAsString
                    });
                }
                else
                {
                    this.ReferenceValues.Add(new ChartStripLineModel()
                    {
                        ReferenceDate = chartResults[i].SampleDate,
                        ReferenceValueIsNull = true
                    });
                }
            }
            try
            {
                this.MinNormalValue = chartResults.FirstOrDefault(item => item.ReferenceInterval != null)?.ReferenceInterval?.Min;
                this.MaxNormalValue = chartResults.FirstOrDefault(item => item.ReferenceInterval != null)?.ReferenceInterval?.Max;
                this.MinValueAsString = chartResults.FirstOrDefault(item => item.ReferenceInterval != null)?.ReferenceInterval?.MinAsString;
                this.MaxValueAsString = chartResults.FirstOrDefault(item => item.ReferenceInterval != null)?.ReferenceInterval?.MaxAsString;
            }
            catch (Exception)
            {
                this.MinNormalValue = null;
                this.MaxNormalValue = null;
                this.MinValueAsString = string.Empty;
                this.MaxValueAsString = string.Empty;
            }
        }
    }
}
