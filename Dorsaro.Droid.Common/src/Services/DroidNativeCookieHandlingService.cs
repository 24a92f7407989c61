/*
 * Deletes the cookies of the app's web views (Android's cookie manager), so a logout ends the web
 * sessions too.
 */
using Android.Webkit;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidNativeCookieHandlingService : ICommonNativeCookieHandlingService
    {
        public void DeleteCookies()
        {
            CookieManager.Instance.RemoveAllCookies(null);
            CookieManager.Instance.Flush();
        }
    }
}
