/*
 * Device platform; iOS is 0, the default.
 */
namespace CommonCore.Common
{
    public enum Platform
    {
        iOS,
        Android
    }
}
