/*
 * Tells an antibiogram header row from a result row.
 */
namespace CommonCore.Models
{
    public enum AntibiogramItemType
    {
        AntibiogramHeader,
        AntibiogramResult,
    }
}
