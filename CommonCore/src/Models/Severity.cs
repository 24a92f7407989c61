/*
 * Severity levels ordered from Default through Dangerous.
 */
namespace CommonCore.Models
{
    public enum Severity
    {
        Default,
        Normal,
        Worrying,
        Dangerous
    }
}
