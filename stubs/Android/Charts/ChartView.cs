// Stand-in for a chart control: the project's code names no chart library, so this plain chart
// view has a neutral namespace. A chart is a renderer: this one draws nothing and keeps the
// series points, the vertical axis range and the strip lines it is given, which its text shows.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Charts
{
    public class ChartView : View
    {
        public ChartView(Context context)
            : base(context)
        {
        }

        public IList<(DateTime Date, double Value)> Points { get; set; } = new List<(DateTime, double)>();

        public double Minimum { get; set; }

        public double Maximum { get; set; }

        public IList<(double Start, double End)> StripLines { get; set; } = new List<(double, double)>();

        public override string ToString()
        {
            var points = Points.Select(p => FormattableString.Invariant($"{p.Date:dd.MM.yyyy} {p.Value}"));
            var stripLines = StripLines.Distinct().Select(s => FormattableString.Invariant($"{s.Start}–{s.End}"));
            return FormattableString.Invariant($"{Points.Count} points: {string.Join(", ", points)}; range {Minimum}–{Maximum}; {StripLines.Count} strip lines: {string.Join(", ", stripLines)}");
        }
    }
}
