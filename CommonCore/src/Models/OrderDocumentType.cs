/*
 * Numbered from 1, so the default value 0 matches no member.
 */
namespace CommonCore.Models
{
    public enum OrderDocumentType
    {
        PDFOrder = 1,
        PDFOrderCumulative = 2
    }
}
