/*
 * Whether an empty REST response counts as valid; Invalid is 0.
 */
namespace CommonCore.Common
{
    public enum StatusForEmptyRestResponse
    {
        Invalid = 0, 
        Valid = 1
    }
}
