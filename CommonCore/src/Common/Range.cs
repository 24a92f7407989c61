/*
 * A mutable numeric interval that grows to include new values, ignoring null, and can be padded by
 * a fraction of its span.
 */
namespace CommonCore.Common
{
    public class Range
    {
        public double Min { get; private set; }
        public double Max { get; private set; }

        public Range(double yMin, double yMax)
        {
            this.Min = yMin;
            this.Max = yMax;
        }

        public void ExtendTo(double? newValue)
        {
            if (newValue != null)
            {
                if (newValue < this.Min)
                    this.Min = (double)newValue;
                if (newValue > this.Max)
                    this.Max = (double)newValue;
            }
        }

        public void ExtendByPercent(double percent)
        {
            // Percent is a fraction split evenly on both sides: Min 10, Max 20 and 0.2 give a
            // difference of 2 and a range of 9 to 21.
            var difference = this.Span * percent;
            this.Min -= difference / 2.0;
            this.Max += difference / 2.0;
        }

        public double Span => this.Max - this.Min;
    }
}
