/*
 * Pairs a filter key with a string value; page numbering starts at one.
 */
namespace CommonCore.Services
{
    public class CommonRestFilter
    {
        public static readonly int FirstPageIndex = 1;
        public CommonRestFilterKey Key { get; set; }
        public string Value { get; set; }
    }
}
