/*
 * Sort fields numbered from 1; the default 0 is none of them.
 */
namespace CommonCore.Services
{
    public enum CommonRestSortKey
    {
        None = 1,
        Name = 2,
        Date = 3,
        Result = 4
    }
}
