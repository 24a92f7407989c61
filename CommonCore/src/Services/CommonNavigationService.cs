/*
 * Extends the MvvmCross navigation service with app-level hooks whose base versions do little:
 * GoHome does nothing, HandleNotification only reports an analytics event, AppName returns NotSet
 * and FromHomePageNavigationAsync returns false. The authentication service drives it through
 * GoHome and SkipGoHome; SkipGoHome stores a flag for subclasses.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Threading.Tasks;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Views;

namespace CommonCore.Services
{
    public class CommonNavigationService : MvxNavigationService, ICommonNavigationService
    {
        protected ICommonAuthenticationService authenticationService;
        protected readonly ILogger<CommonNavigationService> _logger;
        protected string orderDetailsURL;
        protected IMvxMessenger _messenger;
        protected bool wentHome = false;

        public CommonNavigationService(
            IMvxViewModelLoader viewModelLoader,
            IMvxViewDispatcher viewDispatcher,
            IMvxIoCProvider iocProvider,
            ICommonAuthenticationService authService,
            ILogger<CommonNavigationService> logger,
            IMvxMessenger messenger) : base(viewModelLoader, viewDispatcher, iocProvider)
        {
            authenticationService = authService;
            _logger = logger;
            _messenger = messenger;
        }

        /// <summary>
        /// Calling without an argument resets the flag to false, as the authentication service's
        /// logout path does explicitly.
        /// </summary>
        public void SkipGoHome(bool _wentHome = false)
        {
            wentHome = _wentHome;
        }

        public virtual void GoHome(IDictionary<string, string> singleOrderParameters = default)
        {
        }

        /// <summary>
        /// The detailsURL argument is not used in this base version; only the analytics event is
        /// reported.
        /// </summary>
        public virtual void HandleNotification(string detailsURL)
        {
            var analyticsService = Mvx.IoCProvider.Resolve<ICommonAnalyticsService>();
            analyticsService.ReportEvent(Common.Constants.Analytics.PushNotificationOpened);
        }

        public virtual AppEnum AppName()
        {
            return AppEnum.NotSet;
        }

        /// <summary>
        /// Has no await and completes synchronously with false.
        /// </summary>
        public virtual async Task<bool> FromHomePageNavigationAsync()
        {
            return false;
        }
    }
}
