/*
 * Deletes the user's account behind a confirmation dialog. DeleteAccountCommand loads localized
 * texts and shows a native two-button alert, and the confirm callback runs DoDeleteAccountCommand.
 * That command calls the account service. On success it reports analytics, logs out and navigates
 * home. A null or unsuccessful response, or an exception, shows a connection error alert instead.
 * The error alert is guarded by a global flag under a shared lock, so a second network error
 * dialog is not stacked while one is open. IsBusy is set on the main thread around the whole call.
 */
using System;
using System.Net.Http;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using CommonCore.ViewModels.Implementation;
using Localization.Patient;
using PatientsCore.Rest.MyAccount;
using CommonCore;
using PatientsCore.ViewModels.Interface;
using CommonCore.ViewModels.Interface;
using CommonCore.Services.Interface;
using CommonCore.Common;
using PatientsCore.Rest;
using static CommonCore.CommonCoreApp;

namespace PatientsCore.ViewModels.Implementation.MyAccount
{
    public class MyAccountSettingsViewModel : PatientBaseViewModel, IMyAccountSettingsViewModel
    {
        private readonly IMyAccountService _myAccountService;
        private ICommand _deleteAccountCommand;
        private ICommand _doDeleteAccountCommand;

        public MyAccountSettingsViewModel(IMyAccountService myAccountService)
        {
            _myAccountService = myAccountService;
        }

        public override string ScreenName => "My_Account_Settings_Screen";
        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountDetailsViewModel", "AccountSettings");

        /// <summary>
        /// Synchronous, and only shows the dialog; the confirm callback is the only action
        /// supplied, so nothing is deleted unless the user confirms.
        /// </summary>
        public ICommand DeleteAccountCommand => _deleteAccountCommand ??= new MvxCommand(() =>
        {
            var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountSettingsViewModel", "DeleteAccountConfirmationTitle");
            var message = PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountSettingsViewModel", "DeleteAccountPopUpText");
            var confirmButtonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountSettingsViewModel", "DeleteAccount");
            var discardButtonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("MyAccountSettingsViewModel", "DeleteAccountConfirmationDiscard");

            Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, message, confirmButtonText, discardButtonText, () =>
            {
                DoDeleteAccountCommand.Execute(null);
            }, null, Fonts.FruBold);
        });

        public ICommand DoDeleteAccountCommand => _doDeleteAccountCommand ??= new MvxAsyncCommand(async () =>
        {
            // The async command body may run off the UI thread, so IsBusy is set through the main
            // thread.
            InvokeOnMainThread(() => { IsBusy = true; });
            // Shared by the unsuccessful-response branch and the catch branch, so both show the
            // same message.
            void ShowDeleteAccountError()
            {
                string message = LocalizationProvider.GetText("Connectivity", "InternalServerConnectionErrorMessage");
                string buttonText = LocalizationProvider.GetText("Connectivity", "OK");
                // SyncLocker and NetworkErrorIsShow are app-wide state. If another error dialog is
                // already showing, this one is skipped. The flag is cleared only in the OK
                // callback, when the user dismisses the dialog.
                lock (CommonCoreApp.CommonGlobalStateSettings.SyncLocker)
                {
                    if(!CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow)
                    {
                        CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow = true;
                        InvokeOnMainThread(() =>
                        {
                            Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, message, buttonText, () =>
                            {
                                CommonCoreApp.CommonGlobalStateSettings.NetworkErrorIsShow = false;
                            }, Fonts.FruBold);
                        });
                    }
                }
            }

            try
            {
                AccountDeleteResponse response = await _myAccountService.DeleteAccount();
                // A null response is handled like Success being false; both show the connection
                // error rather than throwing.
                if (response != null && response.Success)
                {
                    AnalyticsService.ReportEvent("account_deleted");
                    Analytics.TrackEvent("account_deleted");
                    // The session is logged out before the navigation calls that return the app to
                    // home.
                    Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().Logout();
                    Mvx.IoCProvider.Resolve<ICommonNavigationService>().SkipGoHome();
                    Mvx.IoCProvider.Resolve<ICommonNavigationService>().GoHome();
                }
                else
                {
                    ShowDeleteAccountError();
                }
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Logger.Log(LogLevel.Error, e.Message);
                Analytics.TrackEvent("account_deleted_error_received");
                ShowDeleteAccountError();
            }
            // Reached after either branch because the catch swallows the exception, so the busy
            // state is cleared in both cases.
            InvokeOnMainThread(() => { IsBusy = false; });
        });
    }
}
