/*
 * Decides which screen the patient app opens at start, after a push notification and when leaving
 * the home page. HandleNotification saves a notification URL in a field, and GoHome consumes it.
 * If the user is authenticated and may skip login, GoHome opens the order details; otherwise it
 * opens login. Without a pending URL, GoHome navigates to home or login only once, guarded by the
 * inherited wentHome flag. FromHomePageNavigationAsync picks a follow-up screen from the number of
 * patients on the account and reports whether it navigated.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using PatientsCore.Rest.MyAccount;
using PatientsCore.ViewModels.Implementation;
using CommonCore;
using CommonCore.Common;
using CommonCore.Services;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Newtonsoft.Json;

namespace PatientsCore.Services.Implementation
{
    public class PatientsNavigationService : CommonNavigationService
    {
        /// <summary>
        /// Details URL from the latest notification; a non-empty value means GoHome handles it
        /// first. It is cleared only after order details are opened.
        /// </summary>
        private string notificationURLData;
        public PatientsNavigationService(IMvxViewModelLoader viewModelLoader, IPatientAuthenticationService authService, ILogger<PatientsNavigationService> logger,
                IMvxViewDispatcher viewDispatcher, IMvxIoCProvider iocProvider, IMvxMessenger messenger) : base(viewModelLoader, viewDispatcher, iocProvider, authService, logger, messenger)
        { 
        }

        private bool shouldSkipAuthentication()
        {
            // Refreshes the app state before the two flags are read, so the decision uses current
            // values. Both must be true to bypass login.
            authenticationService.ForceUpdateAppState(); 
            return authenticationService.IsCurrentUserAuthenticated && authenticationService.ShouldSkipLoginIfAuthenticated;
        }

        public override AppEnum AppName()
        {
            return AppEnum.PatientApp;
        }

        public async override void GoHome(IDictionary<string,string> singleOrderParameters = null)
        {
            IMvxViewModel vm = null;
            MvxBundle bundle = null;
            IDictionary<string, string> parameters = new Dictionary<string, string>();

            IMvxNavigationService navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();

            // This branch ignores wentHome and does not set it. When login is chosen the URL stays
            // stored, so the next GoHome call tries the order details again.
            if (!string.IsNullOrEmpty(notificationURLData))
            {
                if (shouldSkipAuthentication())
                {
                    vm = Mvx.IoCProvider.Resolve<CommonCore.ViewModels.Interface.ICommonOrderDetailsViewModel>();
                    parameters.Add("OrderDetailsURLKey", notificationURLData);
                    parameters.Add("IsFromPushNotification", "IsFromPushNotification");
                    bundle = new MvxBundle(parameters);
                    (vm as CommonCore.ViewModels.Interface.ICommonOrderDetailsViewModel).Prepare(parameters);
                    notificationURLData = string.Empty;
                }
                else
                {
                    vm = Mvx.IoCProvider.Resolve<ICommonLoginViewModel>();
                }
                await navigationService.Navigate(vm, bundle);
                return;
            }
            // Start-up navigation happens only while wentHome is false. The message is published
            // and the flag is set before the awaited navigation, so a repeated call during that
            // wait does nothing.
            if (!wentHome)
            {
                _messenger.Publish(new CommonCore.Messages.GoHomeMessage(this), false);
                wentHome = true;
                _logger.LogTrace("GoHome() called");
                if (shouldSkipAuthentication())
                {
                    _logger.LogTrace("GoHome()");
                    vm = Mvx.IoCProvider.Resolve<IHomeViewModel>();
                }
                else
                {
                    _logger.LogTrace("GoHome() chose Login");
                    vm = Mvx.IoCProvider.Resolve<ICommonLoginViewModel>();
                }
                await navigationService.Navigate(vm, bundle);
            }
        }

        public override void HandleNotification(string detailsURL)
        {
            base.HandleNotification(detailsURL);
            // The URL is stored after the base handling and before GoHome reads it. GoHome is not
            // awaited, so this method returns before navigation finishes.
            notificationURLData = detailsURL;
            GoHome();
        }
        public override async Task<bool> FromHomePageNavigationAsync()
        {
            // Fetches account details on each call. The permission service is resolved up front,
            // although only the no-patient case uses it.
            PatientDetailsResponse getPatientResult = await Mvx.IoCProvider.Resolve<IMyAccountService>().GetAccountDetails();
            IMvxNavigationService navigationService = Mvx.IoCProvider.Resolve<IMvxNavigationService>();
            IAccessPermissionService accessPermissionService = Mvx.IoCProvider.Resolve<IAccessPermissionService>();
            MvxBundle bundle = null;
            // Lifted comparisons on a null result or null Patients are false, so both count
            // branches are skipped. For example, two patients open the list with all of them
            // serialized, one patient opens that patient's orders, and zero falls through to the
            // permission check.
            if (getPatientResult?.Patients?.Count > 1)
            {
                var parameters = new Dictionary<string, string>();
                if (getPatientResult?.Patients != null)
                {
                    parameters.Add("data", JsonConvert.SerializeObject(getPatientResult.Patients));
                    parameters.Add("ShouldReturnHome", true.ToString());
                    bundle = new MvxBundle(parameters);
                    await navigationService.Navigate<PatientsListViewModel, Dictionary<string, string>>(parameters, bundle);
                    return true;
                }
            }
            else if (getPatientResult?.Patients?.Count == 1)
            {
                var parameters = new Dictionary<string, string>();
                if (getPatientResult?.Patients != null)
                {
                    parameters.Add("data", JsonConvert.SerializeObject(getPatientResult.Patients[0]));
                    parameters.Add("ShouldReturnHome", true.ToString());
                    bundle = new MvxBundle(parameters);
                    await navigationService.Navigate<OrdersListViewModel, Dictionary<string, string>>(parameters, bundle);
                    return true;
                }
            }
            else if (!accessPermissionService.IsFirstDoctorACcessPermission())
            {
                IDictionary<string, System.Func<string>> parameters = new Dictionary<string, System.Func<string>>();
                // Title and message are passed as functions, so the localized text is read when
                // the view model calls them rather than now.
                parameters.Add("Title", () => CommonCoreApp.LocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "Title"));
                parameters.Add("Message", () => CommonCoreApp.LocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "ContentMessage"));
                parameters.Add("CanGoBack", () => true.ToString());
                bundle = new MvxBundle(new Dictionary<string, string>() { { "ShouldReturnHome", true.ToString() } });
                await navigationService.Navigate<CommonEmptyScreenViewModel, IDictionary<string, System.Func<string>>>(parameters, bundle);
                return true;
            }
            // Reached only with no patients when IsFirstDoctorACcessPermission returns true; false
            // tells the caller that nothing was opened.
            return false;
        }
    }
}
