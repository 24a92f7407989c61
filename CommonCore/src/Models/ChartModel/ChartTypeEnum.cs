/*
 * Chart kind; NonNumeric is 0, the default.
 */
namespace CommonCore.Models.ChartModel
{
    public enum ChartTypeEnum
    {
        NonNumeric,
        Numeric
    }
}
