/*
 * Contract for opening a URL string in the browser.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonNativeUrlHandlingService
    {
        void OpenBrowser(string url);
    }
}
