/*
 * Contract for the app's navigation: MvvmCross navigation plus going home, skipping the next
 * home navigation, opening a push notification and the navigation from the home page.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross.Navigation;

namespace CommonCore.Services.Interface
{
    public interface ICommonNavigationService : IMvxNavigationService
    {
        void SkipGoHome(bool _wentHome = false);

        void GoHome(IDictionary<string, string> singleOrderParameters = default);

        void HandleNotification(string detailsURL);

        AppEnum AppName();

        Task<bool> FromHomePageNavigationAsync();
    }
}
