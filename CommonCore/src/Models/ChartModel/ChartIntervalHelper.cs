/*
 * Builds the horizontal date axis for a chart. It takes the earliest date from the selected
 * interval or from the first point, picks a day, month or year step by how far back that date
 * lies, and spaces tick dates evenly up to today. Calculate drives the flow, with separate
 * handling when the earliest date is today or yesterday. It builds a two-step and a three-step
 * layout and keeps the one whose first tick is nearer the start. Day, Month and Year supply the
 * ITimeUnit operations that CalculateTicks uses, and DateTimeAxis carries the bounds, ticks and
 * label format.
 */
using CommonCore.Common;
using System;
using System.Collections.Generic;
using System.Linq;

namespace CommonCore.Models.ChartModel
{
    public class ChartIntervalHelper
    {
        public DateTimeAxis Calculate(List<ChartResultBaseItem> points, ChartTimeInterval period)
        {
            // Midnight of the current date; it is also the axis end.
            var today = DateTime.Now.Date;

            var min = CalculateMin(period, today, points);
            var max = today;

            // Day differences of 0 or 1 leave no room for multi-step ticks, so these cases get a
            // single-step axis.
            if (TheFirstResultHappenedToday(today, min))
            {
                return HandleFirstResultHappenedToday(min);
            }

            if (TheFirstResultHappenedYesterday(today, min))
            {
                return HandleFirstResultHappenedYesterday(min, max);
            }

            ITimeUnit timeUnit = CalculateTimeUnit(min);

            List<DateTime> TwoPeriods = CalculateTicks(min, max, timeUnit, 2);
            List<DateTime> ThreePeriods = CalculateTicks(min, max, timeUnit, 3);

            // TwoPeriods has three ticks and ThreePeriods has four, and a tie goes to
            // ThreePeriods. Example: with a month unit and the end seven months after min's month,
            // both first ticks fall one month after min's month, so three steps of two months are
            // kept.
            if (ThreeTicksFitsTheDataTheBest(TwoPeriods, min, ThreePeriods))
            {
                // The axis starts at the earlier of the first tick and min, because the first tick
                // can fall after min.
                return new DateTimeAxis(new DateTime(Math.Min(TwoPeriods[0].Ticks, min.Ticks)), max.Date, TwoPeriods, timeUnit.DateTimeFormat);
            }

            return new DateTimeAxis(new DateTime(Math.Min(ThreePeriods[0].Ticks, min.Ticks)), max.Date, ThreePeriods, timeUnit.DateTimeFormat);
        }

        public DateTime CalculateMin(ChartTimeInterval period, DateTime today, List<ChartResultBaseItem> points)
        {
            if (period == ChartTimeInterval.OneMonth)
            {
                return today.AddMonths(-1);
            }
            else if (period == ChartTimeInterval.ThreeMonths)
            {
                return today.AddMonths(-3);
            }
            else if (period == ChartTimeInterval.TwelveMonths)
            {
                return today.AddMonths(-12);
            }
            else
            {
                // ALL takes the first point as the earliest, so the list must be non-empty and
                // already in date order.
                return points[0].SampleDate;
            }
        }

        public bool ThreeTicksFitsTheDataTheBest(List<DateTime> threeTicks, DateTime min, List<DateTime> fourTicks)
        {
            // True only when the first layout's first tick is strictly closer to min in whole
            // days.
            return Math.Abs(threeTicks[0].Subtract(min).Days) < Math.Abs(fourTicks[0].Subtract(min).Days);
        }

        public ITimeUnit CalculateTimeUnit(DateTime min)
        {
            // Uses the current time including the time of day, unlike the date-only today in
            // Calculate.
            var today = DateTime.Now;
            // A start exactly three years or three months back already qualifies, since both
            // checks use <=.
            if (IsMoreThanThreeYearsAgo(min, today))
            {
                return new Year();
            }
            else if (IsMoreThanThreeMonthsAgo(min, today))
            {
                return new Month();
            }
            else
            {
                return new Day();
            }
        }

        public bool IsMoreThanThreeYearsAgo(DateTime minDate, DateTime today)
        {
            var tresYearsAgo = today.AddYears(-3);
            return minDate <= tresYearsAgo;
        }

        public bool IsMoreThanThreeMonthsAgo(DateTime minDate, DateTime today)
        {
            var tresMonthsAgo = today.AddMonths(-3);
            return minDate <= tresMonthsAgo;
        }

        /// <summary>
        /// Method for calculating the ticks on the horizontal axis for charts using interval of days, months or years
        /// </summary>
        /// <param name="minAsDate">Oldest result date</param>
        /// <param name="maxAsDate">Today</param>
        /// <param name="timeUnit">The chosen interval</param>
        /// <param name="nbOfSubIntervals">Number of sub intervals</param>
        public List<DateTime> CalculateTicks(DateTime minAsDate, DateTime maxAsDate, ITimeUnit timeUnit, int nbOfSubIntervals)
        {
            DateTime minT = timeUnit.StartOf(minAsDate);
            DateTime maxT = timeUnit.StartOf(maxAsDate);
            var diff = timeUnit.GetDifferenceFromStartDayandToday(maxT, minT);
            // Moves the start forward by the remainder so that the rest of the span divides
            // evenly. Example with a month unit, a span of 7 and three sub-intervals: the start
            // moves 7 % 3 = 1 month, the rest is 6, the step is 2, and ticks fall at +1, +3, +5,
            // with the end at +7.
            DateTime min = timeUnit.Add(minT, diff % nbOfSubIntervals);
            var step = timeUnit.GetDifferenceFromStartDayandToday(maxT, min) / nbOfSubIntervals;

            var ticks = new List<DateTime>();
            for (var k = 0; k < nbOfSubIntervals; ++k)
            {
                // .Date drops the time of day from each tick.
                var time = timeUnit.Add(min, k * step).Date;
                ticks.Add(time);
            }

            // The end is always the last tick, so the list holds nbOfSubIntervals + 1 entries.
            ticks.Add(maxT.Date);

            return ticks;
        }

        public bool TheFirstResultHappenedToday(DateTime today, DateTime min)
        {
            var day = new Day();
            // Zero whole days between today's midnight and the start of min's day.
            return day.GetDifferenceFromStartDayandToday(today, day.StartOf(min)) == 0;
        }

        public DateTimeAxis HandleFirstResultHappenedToday(DateTime min)
        {
            var timeUnit = new Day();
            // The next midnight after min's day, so one step yields exactly [min's day, next day],
            // and ticks[1] becomes the axis end.
            var morning = timeUnit.Add(timeUnit.StartOf(min), 1);
            List<DateTime> ticks = CalculateTicks(min, morning, timeUnit, 1);
            return new DateTimeAxis(new DateTime(Math.Min(ticks[0].Ticks, min.Ticks)), ticks[1], ticks, timeUnit.DateTimeFormat);
        }

        public bool TheFirstResultHappenedYesterday(DateTime today, DateTime min)
        {
            var day = new Day();
            return day.GetDifferenceFromStartDayandToday(today, day.StartOf(min)) == 1;
        }

        public DateTimeAxis HandleFirstResultHappenedYesterday(DateTime min, DateTime max)
        {
            var timeUnit = new Day();
            // With a one-day span and one step, the ticks are [yesterday, today].
            List<DateTime> ticks = CalculateTicks(min, max, timeUnit, 1);
            return new DateTimeAxis(new DateTime(Math.Min(ticks[0].Ticks, min.Ticks)), max, ticks, timeUnit.DateTimeFormat); 
        }
    }

    public class Day : ITimeUnit
    {
        public string DateTimeFormat => "dd.MM.yyyy";

        public DateTime Add(DateTime date, int valueToAdd)
        {
            return date.AddDays(valueToAdd);
        }

        public int GetDifferenceFromStartDayandToday(DateTime endDate, DateTime startDate)
        {
            // TimeSpan.Days truncates, so 23 hours count as 0 days.
            return endDate.Subtract(startDate).Days;
        }

        public DateTime StartOf(DateTime date)
        {
            return new DateTime(date.Year, date.Month, date.Day);
        }
    }

    public class Month : ITimeUnit
    {
        public string DateTimeFormat => "MM.yyyy";

        public DateTime Add(DateTime date, int valueToAdd)
        {
            return date.AddMonths(valueToAdd);
        }

        public int GetDifferenceFromStartDayandToday(DateTime endDate, DateTime startDate)
        {
            // Counts calendar-month boundaries and ignores days: the last day of one month to the
            // first day of the next gives 1.
            return (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month;
        }

        public DateTime StartOf(DateTime date)
        {
            return new DateTime(date.Year, date.Month, 1);
        }
    }

    public class Year : ITimeUnit
    {
        public string DateTimeFormat => "yyyy";

        public DateTime Add(DateTime date, int valueToAdd)
        {
            return date.AddYears(valueToAdd);
        }

        public int GetDifferenceFromStartDayandToday(DateTime endDate, DateTime startDate)
        {
            // Compares year numbers only, so the last day of one year to the first day of the next
            // gives 1.
            return endDate.Year - startDate.Year;
        }

        public DateTime StartOf(DateTime date)
        {
            return new DateTime(date.Year, 1, 1);
        }
    }

    /// <summary>
    /// Result of ChartIntervalHelper.Calculate, copied into BaseChartModel by HorizontalLabels.
    /// </summary>
    public class DateTimeAxis
    {
        public DateTime MinDate { get; set; }

        public DateTime MaxDate { get; set; }

        public List<DateTime> HorizontalTicks { get; set; }

        public string HorizontalAxisLabelFormat { get; set; }

        public DateTimeAxis(DateTime min, DateTime max, List<DateTime> horizontalTicks, string format)
        {
            MinDate = min;
            MaxDate = max;
            HorizontalTicks = horizontalTicks;
            HorizontalAxisLabelFormat = format;
        }
    }
}
