/*
 * Filter and credential keys numbered from 1, so the default value 0 matches no member.
 */
namespace CommonCore.Services
{
    public enum CommonRestFilterKey
    {
        Id = 1,
        UserName = 2,
        Password = 3,
        query = 4,
        vioNumber = 5,
        page = 6,
        pageSize = 7,
        sortKey = 8,
        sortOrder = 9,
        lang = 10,
        quickFilters = 11,
        email = 12,
        token = 13
    }
}
