/*
 * Tells an order PDF from a cumulative one.
 */
namespace CommonCore.Common
{
    public enum PDFType
    {
        Order, 
        Cumulative
    }
}
