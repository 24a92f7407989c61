/*
 * Contract for the user-agent text the login request sends.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonUserAgent
    {
        string GetUserAgentProperty { get; }
    }
}
