/*
 * Patient gender with three members, Male being the default.
 */
namespace CommonCore.Models
{
    public enum Gender
    {
        Male,
        Female,
        Other
    }
}
