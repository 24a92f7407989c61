/*
 * Numbered from 1, so the default 0 is not None.
 */
namespace CommonCore.Services
{
    public enum CommonRestSortDirection
    {
        None = 1,
        Ascending = 2,
        Descending = 3
    }
}
