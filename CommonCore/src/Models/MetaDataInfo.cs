/*
 * Paging counters for a list response; property names bind to the JSON keys without attributes.
 */
namespace CommonCore.Models
{
    public class MetaDataInfo
    {
        public int page { get; set; }
        public int size { get; set; }
        public int totalCount { get; set; }
    }
}
