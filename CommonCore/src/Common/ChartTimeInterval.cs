/*
 * Chart time spans; Max is the default value 0.
 */
namespace CommonCore.Common
{
    public enum ChartTimeInterval
    {
        Max, OneMonth, ThreeMonths, TwelveMonths
    }
}
