/*
 * Base for chart view models: keeps the raw result list, a working copy narrowed to the selected
 * time interval, and derives the vertical value range and the padded horizontal date range from
 * them. Assigning DataSource copies it into ChartDataSource and sets the date bounds, and
 * subclasses fill DataSource in GetDataSource and then sort it. The MinDate and MaxDate setters
 * pad the assigned value by GetPaddingDays. That method reads ChartDataSource and
 * SelectedTimeInterval, so both must be current before either date is assigned. Reading
 * HorizontalLabels recomputes the axis and overwrites the date bounds and the label format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CommonCore.Common;
using Range = CommonCore.Common.Range;

namespace CommonCore.Models.ChartModel
{
    public abstract class BaseChartModel
    {
        private List<ChartResultBaseItem> dataSource;
        /// <summary>
        /// Backing value for IntervalMonthsCount, written by SortDataSource; the getter reports any
        /// value of zero or less as 0.1.
        /// </summary>
        private double _intervalMonthsCount;
        /// <summary>
        /// Backing values for MinDate and MaxDate; they hold the padded dates, not the values that
        /// were assigned.
        /// </summary>
        DateTime minDateTime;
        DateTime maxDate;

        //Properties
        public abstract string UnitOfMeasure { get; }
        public List<ChartResultBaseItem> DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                // Every assignment rebuilds ChartDataSource and the date bounds at once, so the
                // new list must hold at least one item.
                PopulateChartDataSource();
            }
        }

        //Used for calculation
        public List<ChartResultBaseItem> ChartDataSource { get; set; }
        public virtual double? MinNormalValue { get; set; }

        public virtual double? MaxNormalValue { get; set; }

        public virtual string MinValueAsString { get; set; }

        public virtual string MaxValueAsString { get; set; }

        public virtual double? MinActualValue { get; set; }
        public virtual double? MaxActualValue { get; set; }
        
        public virtual double MinStriplineValue { get; set; }
        public virtual double MaxStriplineValue { get; set; }
        
        public virtual ChartStripLineModel MinStriplineReference { get; set; }
        public virtual ChartStripLineModel MaxStriplineReference { get; set; }
        
        public virtual DateTime MinVisibleDate { get; set; }
        public virtual DateTime MaxVisibleDate { get; set; }
        public abstract List<Tuple<double, string>> ChartLevels { get; set; }
        public Dictionary<double, string> VerticalLabels => AddVerticalLabels();
        public abstract ChartTypeEnum ChartType { get; protected set; }
        
        public string HorizontalLablesFormat { get; set; }
        public bool ContainsPDFChart { get; set; }
        public List<DateTime> HorizontalLabels  
        {  
            get
            {
                var chartIntervalHelper = new ChartIntervalHelper();
                // Each read runs the helper on the current ChartDataSource and writes the result
                // back through MinDate and MaxDate, so padding is added on top of the helper's
                // bounds; the visible range then runs from the padded start to today.
                DateTimeAxis horizontalAxis = chartIntervalHelper.Calculate(ChartDataSource, SelectedTimeInterval);

                MinDate = horizontalAxis.MinDate;
                MaxDate = horizontalAxis.MaxDate;
                MinVisibleDate = MinDate;
                MaxVisibleDate = DateTime.Today;
                HorizontalLablesFormat = horizontalAxis.HorizontalAxisLabelFormat;
                return horizontalAxis.HorizontalTicks;
            }
        }
        public ChartTimeInterval SelectedTimeInterval { get; set; }
        public double IntervalMonthsCount
        {
            get
            {
                // Example: when all samples fall on one day, SortDataSource stores 0 months, and
                // readers get 0.1 instead.
                if (_intervalMonthsCount <= 0)
                {
                    //cannot be zero, because division by zero is forbidden
                    return 0.1;
                }

                return _intervalMonthsCount;
            }
            set => _intervalMonthsCount = value;
        }
        public DateTime MinDate {
            get
            {
                return minDateTime;
            }
            set
            {
                minDateTime = value;
                // Padding is taken from ChartDataSource and SelectedTimeInterval at the moment of
                // assignment: with 15 padding days, assigning day X stores X minus 15 days.
                // Reading the value and assigning it back pads a second time.
                minDateTime = minDateTime.AddDays(-GetPaddingDays());
            }
        } 
        public DateTime MaxDate
        {
            get
            {
                return maxDate;
            }
            set
            {
                maxDate = value;
                // Mirrors MinDate, moving the end later by the same padding rule.
                maxDate = maxDate.AddDays(GetPaddingDays());
            }
        }
        /// <summary>
        /// An empty list gives false; a null ChartDataSource throws.
        /// </summary>
        public bool HasEnoughValidResults => ChartDataSource.Count > 0;
        public List<ChartStripLineModel> ReferenceValues { get; set; }

        public abstract Dictionary<double, string> AddVerticalLabels();
        public abstract void CalculateStriplineLimitValues();
        public abstract void GetDataSource(ChartResultItem chartObj);

        public virtual void PopulateChartDataSource()
        {
            // A new list over the same items, so later sorting or filtering of ChartDataSource
            // leaves the order of DataSource alone. It is assigned before MinDate so that padding
            // sees the new data.
            ChartDataSource = new List<ChartResultBaseItem>(this.DataSource);
           
            // Reads the first entry, so an empty DataSource throws here; the end bound is the
            // current time plus padding.
            MinDate = ChartDataSource[0].SampleDate;
            MaxDate = DateTime.Now;
            MinVisibleDate = MinDate;
            MaxVisibleDate = MaxDate;
        }
        
        public Range VerticalAxisRange()
        {
            // Both actual values must be set by the subclass first, since .Value on a null throws
            // InvalidOperationException.
            var range = new Range(MinActualValue.Value, MaxActualValue.Value);

            range.ExtendTo(MinNormalValue);
            range.ExtendTo(MaxNormalValue);

            // Non-numeric values are level positions, so they get no percentage extension.
            if (ChartType != ChartTypeEnum.NonNumeric)
            {
                range.ExtendByPercent(0.2);
            }
            return range;
        }

        public Range RoundedVerticalAxisRange()
        {
            var range = VerticalAxisRange();
            
            if (ChartType == ChartTypeEnum.NonNumeric)
            {
                // Non-numeric charts place level k at 5k + 2.5, so adding 2.5 reaches the top edge
                // of the highest band: three levels give a largest key of 12.5 and a top of 15.
                return new Range(range.Min, range.Max + 2.5);
            }
            // Shift by 0.4, round to an integer, then step 0.49 outward. Example: min 3.2 gives
            // Round(2.8)=3 and 2.51; max 7.7 gives Round(8.1)=8 and 8.49. Math.Round sends
            // midpoints to the even integer, so min 2.9 gives Round(2.5)=2 and 1.51.
            return new Range(Math.Round(range.Min-0.4) - 0.49, Math.Round(range.Max+0.4) + 0.49);
        }

        /// <summary>
        /// Rounds only the bounds the caller supplies; a missing bound falls back to the unrounded
        /// VerticalAxisRange value, and non-numeric bounds pass through unchanged.
        /// </summary>
        public Range RoundedVerticalAxisRange(double? min, double? max)
        {
            var range = VerticalAxisRange();
            
            if (!min.HasValue)
            {
                min = range.Min;
            }
            else
            {
                min = ChartType != ChartTypeEnum.NonNumeric ? Math.Round(min.Value - 0.4) - 0.49 : min;
            }

            if (!max.HasValue)
            {
                max = range.Max;
            }
            else
            {
                max = ChartType != ChartTypeEnum.NonNumeric ? Math.Round(max.Value + 0.4) + 0.49 : max;
            }

            return new Range(min.Value, max.Value);
        }

        public Range CalculateMinMaxBetweenStriplineAndData()
        {
            var rounded = RoundedVerticalAxisRange();
            // Widens the rounded range to take in the stripline values; if those were never set
            // they are 0, which pulls the minimum to 0 for all-positive data.
            var min = Math.Min(rounded.Min, MinStriplineValue);
            var max = Math.Max(rounded.Max, MaxStriplineValue);
            
            return new Range(min, max);
        }

        public void CalculateDataSourceForSelectedInterval()
        {
            // Filters the full DataSource rather than the current ChartDataSource, counting back
            // from MaxVisibleDate, so that date must already be set. The filtered list is assigned
            // before MinDate so that padding uses it.
            switch (SelectedTimeInterval)
            {
                case ChartTimeInterval.OneMonth:
                    ChartDataSource = DataSource.Where(startDate => startDate.SampleDate >= MaxVisibleDate.AddMonths(-1)).ToList();
                    MinVisibleDate = MaxVisibleDate.AddMonths(-1);
                    break;
                case ChartTimeInterval.ThreeMonths:
                    ChartDataSource = DataSource.Where(startDate => startDate.SampleDate >= MaxVisibleDate.AddMonths(-3)).ToList();
                    MinVisibleDate = MaxVisibleDate.AddMonths(-3);
                    break;
                case ChartTimeInterval.TwelveMonths:
                    ChartDataSource = DataSource.Where(startDate => startDate.SampleDate >= MaxVisibleDate.AddMonths(-12)).ToList();
                    MinVisibleDate = MaxVisibleDate.AddMonths(-12);
                    break;
                default: //ALL
                    // ALL shares the DataSource list itself instead of a copy, so later sorting of
                    // ChartDataSource also reorders DataSource; the first entry must exist.
                    ChartDataSource = DataSource;
                    MinVisibleDate = ChartDataSource[0].SampleDate;
                    break;
            }

            // Assigning through MinDate pads the visible start; for example TwelveMonths with a
            // year of data moves it 30 days earlier.
            MinDate = MinVisibleDate;
        }

        protected void SortDataSource()
        {
            if (ChartDataSource.Count > 0)
            {
                ChartDataSource.Sort(new Comparison<ChartResultBaseItem>((a, b) => a.SampleDate.CompareTo(b.SampleDate)));
                var startDate = ChartDataSource[0].SampleDate;
                var endDate = ChartDataSource[ChartDataSource.Count - 1].SampleDate;
                // Whole days divided by 30: a 95-day span gives about 3.17 months, and a single
                // sample gives 0.
                double months = endDate.Subtract(startDate).Days/30d;
                IntervalMonthsCount = months;
            }
            else
            {
                // An empty list counts as one month.
                IntervalMonthsCount = 1;
            }
        }

        private int GetPaddingDays()
        {
            // Without data only the interval decides the padding: 3, 10 or 30 days, and none for
            // ALL.
            if (ChartDataSource == null || ChartDataSource.Count < 1)
            {
                switch (SelectedTimeInterval)
                {
                    case ChartTimeInterval.OneMonth: 
                        // 1 month chase
                        return 3;
                    case ChartTimeInterval.ThreeMonths: 
                        // 3 months chase
                        return 10;
                    case ChartTimeInterval.TwelveMonths: 
                        // 12 months case
                        return 30;
                    default: 
                        return 0;
                }
            }

            // Treats the first and last entries as the earliest and latest samples; timeSinceFirst
            // runs from the first sample to now.
            var rangeOfData = ChartDataSource[ChartDataSource.Count - 1].SampleDate.Subtract(ChartDataSource[0].SampleDate);
            var timeSinceFirst = DateTime.Now.Subtract(ChartDataSource[0].SampleDate);

            int interval;
            int minOffset;

            switch (SelectedTimeInterval)
            {
                case ChartTimeInterval.OneMonth: 
                    // 1 month chase
                    interval = 30;
                    minOffset = 3;
                    break;
                case ChartTimeInterval.ThreeMonths: 
                    // 3 months chase
                    interval = 90;
                    minOffset = 10;
                    break;
                case ChartTimeInterval.TwelveMonths: 
                    // 12 months case
                    interval = 360;
                    minOffset = 30;
                    break;
                default: 
                    // ALL pads relative to the data span itself, with a minimum of 15 days once
                    // the first sample is at least 30 days old, and 3 days otherwise.
                    interval = rangeOfData.Days;
                    minOffset = timeSinceFirst.Days >= 30 ? 15 : 3;
                    break;
            }

            // Max 5% of the range of values as offset, but at least the minimum offset
            return (int)Math.Max(0.05 * Math.Min(interval, rangeOfData.Days), minOffset);
        }
    }
}
