/*
 * Contract for a calendar unit that truncates and adds dates, counts units between two dates, and
 * supplies a display format.
 */
using System;

namespace CommonCore.Models.ChartModel
{
    public interface ITimeUnit
    {
        DateTime StartOf(DateTime date);

        DateTime Add(DateTime date, int valueToAdd);

        int GetDifferenceFromStartDayandToday(DateTime endDate, DateTime startDate);

        string DateTimeFormat { get; }
    }
}
