/*
 * Row kinds, from plain results to antibiogram rows; None is the default.
 */
namespace CommonCore.Models
{
    public enum ItemType
    {
        None,
        Header,
        Result,
        PDFResult,
        AntibiogramHeader,
        AntibiogramResult,
        CumulativeAntibiogramResult,
    }
}
