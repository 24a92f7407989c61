/*
 * Contract for deleting the cookies held by the native platform.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonNativeCookieHandlingService
    {
        void DeleteCookies();
    }
}
