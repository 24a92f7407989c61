/*
 * Tells a reference value from an actual one; inside this namespace its name hides
 * System.ValueType.
 */
namespace CommonCore.Common
{
    public enum ValueType
    {
        Reference,
        Actual
    }
}
