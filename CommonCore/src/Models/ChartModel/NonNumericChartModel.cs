/*
 * Chart model for results reported as discrete levels instead of numbers. GetDataSource copies the
 * incoming results, stores the level definitions, sorts the samples, and then derives the level
 * labels and the vertical limits. Level k sits at 5k + 2.5 on the vertical axis. When the chart
 * holds PDF results, levels are labeled by their index instead of their text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonCore.Common;

namespace CommonCore.Models.ChartModel
{
    public class NonNumericChartModel : BaseChartModel
    {
        /// <summary>
        /// Must be set before VerticalLabels is read; a null list throws in both loops.
        /// </summary>
        private List<LevelItem> Levels;
        public  override string UnitOfMeasure => string.Empty;

        public List<Tuple<string, bool>> LevelsLabels { get; set; }
        public override List<Tuple<double, string>> ChartLevels { get; set; }
        public override ChartTypeEnum ChartType { get; protected set; }

        public override void GetDataSource(ChartResultItem chartObj)
        {
            List<ChartResultBaseItem> dataSource = new List<ChartResultBaseItem>();
            foreach (var result in chartObj.Results)
            {
                var obj = new ChartResultBaseItem();
                // Rebuilt down to whole seconds, which drops milliseconds and the original
                // DateTimeKind; Value, Unit and the reference are not copied.
                obj.SampleDate = new DateTime(result.SampleDate.Year, result.SampleDate.Month, result.SampleDate.Day,
                    result.SampleDate.Hour, result.SampleDate.Minute, result.SampleDate.Second);
                obj.SampleLevel = result.SampleLevel;
                obj.PDFLinks = result.PDFLinks;
                obj.Text = result.Text;
                dataSource.Add(obj);
            }

            // The DataSource setter already needs a non-empty list. Sorting runs after it, so
            // ChartDataSource ends in date order before labels and limits are derived.
            Levels = chartObj.Levels;
            DataSource = dataSource;
            ChartType = chartObj.ChartType;
            ContainsPDFChart = chartObj.ContainsPDFChart;
            SortDataSource();
            GetLevels();

            SettingVerticalAxisLimits();
        }

        private void SettingVerticalAxisLimits()
        {
            if (ChartDataSource.Count > 0)
            {
                // Each read of VerticalLabels rebuilds both the dictionary and ChartLevels. With
                // three levels the keys are 2.5, 7.5 and 12.5, giving a range of 2.5 to 12.5.
                MaxActualValue = VerticalLabels.Keys.Max();
                MinActualValue = VerticalLabels.Keys.Min();
            }
        }

        private void GetLevels()
        {
            LevelsLabels = new List<Tuple<string, bool>>();
            int i = 0;
            foreach (var level in Levels)
            {
                if (ContainsPDFChart)
                {
                    // PDF charts label levels "0", "1" and so on, in list order.
                    LevelsLabels.Add(new Tuple<string, bool>(i.ToString(), level.IsNormal));
                }
                else
                {
                    LevelsLabels.Add(new Tuple<string, bool>(level.Label, level.IsNormal));
                }

                i++;
            }
        }

        public override Dictionary<double, string> AddVerticalLabels()
        {
            var vLabels = new Dictionary<double, string>();
            ChartLevels = new List<Tuple<double, string>>();
            double val = 2.5;
            var i = 0;
            foreach (var level in Levels)
            {
                if (ContainsPDFChart)
                {
                    // ChartLevels is filled only for PDF charts, while vLabels always gets the
                    // level's own label.
                    ChartLevels.Add(new Tuple<double, string>(val, i.ToString()));
                }

                vLabels.Add(val, level.Label);
                val = val + 5;
                i++;
            }

            return vLabels;
        }

        public override void CalculateStriplineLimitValues() { }
    }
}
