/*
 * Runs the forgotten-password flow: ForgetPasswordAsync sends a reset request carrying the stored
 * patient language, and DoResetAsync turns its outcome into a deferred alert for the caller to
 * run. Localized texts are looked up while DoResetAsync runs. The native alert service is resolved
 * from the MvvmCross container only when the returned action is invoked. Error alerts send the
 * user back through the supplied command, while the success alert logs out and then runs the
 * caller's navigation. GetNonce stands apart and shares only the injected REST service.
 */
using MvvmCross;
using static PatientsCore.PatientCoreApp;
using PatientsCore.Rest;
using System;
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Common;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using Microsoft.AppCenter.Crashes;
using System.Collections.Generic;
using System.Windows.Input;

namespace PatientsCore.Services.Implementation
{
    public class ForgetPasswordService: IResetPasswordService
    {
        private readonly ICommonRestService _restService;
        private readonly IPatientUserDataService _patientUserDataService;

        public ForgetPasswordService(IPatientUserDataService patientUserDataService,ICommonRestService restService)
        {
            _restService = restService;
            _patientUserDataService = patientUserDataService;
        }

        /// <summary>
        /// The language is read from the user data service on every call, so a language change is
        /// picked up by the next request. The response, or null, is passed back as is for
        /// DoResetAsync to classify.
        /// </summary>
        public async Task<ResetPasswordResponse> ForgetPasswordAsync(string email, string deviceToken)
        {
            var userLanguage = _patientUserDataService.PatientUserLanguage;
            return await _restService.PerformRequest<ResetPasswordResponse>(new ResetPasswordRequest(email, userLanguage, deviceToken));
        }

        public async Task<NonceResponse> GetNonce()
        {
            // Holds only for a non-null response that has a Nonce and a Success state. This
            // predicate, a 5 s span and the count 3 are all handed to PerformRequestWithRetry.
            Func<NonceResponse, bool> retryWhen = resp => resp != null && resp.Nonce != null && resp.StateResponse == RestResponseState.Success;
            var totalWaitTimeForRetryWhenFailed = TimeSpan.FromSeconds(5);
            return await _restService.PerformRequestWithRetry<NonceResponse>(new ResetPasswordNonceRequest(), retryWhen, totalWaitTimeForRetryWhenFailed, 3);
        }

        /// <summary>
        /// Returns an Action instead of showing anything, so the caller decides when the alert
        /// appears. Every branch, including the catch, returns an action, so request failures reach
        /// the caller as an alert rather than as an exception.
        /// </summary>
        public async Task<Action> DoResetAsync(string email, string devicetoken,ICommand goback, Action onSuccessNavigation)
        {
            try
            {
                var resetPasswordResponse = await ForgetPasswordAsync(email, devicetoken);

                // A null response counts as a failure here, which is why the checks below use
                // null-conditional access.
                if (resetPasswordResponse == null || resetPasswordResponse.PasswordResetCode != PasswordResetCode.PasswordResetAccepted)
                {
                    // AccountNotFound gets its own titled alert, and every other non-success code
                    // falls through to the untitled generic message.
                    if (resetPasswordResponse?.PasswordResetCode == PasswordResetCode.AccountNotFound)
                    {
                        var title = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "TitleErrorMessageInvalidEmail");
                        var bodyMessage = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ErrorMessageInvalidEmail");
                        var buttonText = PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                        return () =>
                        {
                            var iNativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();
                            iNativeAlertDialogService.ShowAlertDialog(title, bodyMessage, buttonText, () => goback.Execute(null),
                            Fonts.FruNBook);
                        };
                    }
                    else
                    {
                        var errorProperties = new Dictionary<string, string>();
                        // The property value separates a missing response from a refusal by the
                        // server, so the two cases can be told apart in crash analytics.
                        if (resetPasswordResponse == null)
                        {
                            errorProperties.Add("Password_Reset_Screen", "password_reset_exception_null_response_from_server");
                        }
                        else
                        {
                            errorProperties.Add("Password_Reset_Screen", "password_reset_exception");
                        }
                        // The exception message is the server's ResultCode, which is null when no
                        // response arrived.
                        Crashes.TrackError(new Exception(resetPasswordResponse?.ResultCode), errorProperties);
                        var bodyMessage = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "GenericErrorMessage");
                        var buttonText = PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                        return () =>
                        {
                            var iNativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();
                            iNativeAlertDialogService.ShowAlertDialog(string.Empty, bodyMessage, buttonText, () => goback.Execute(null), 
                            Fonts.FruNBook);
                        };
                    }
                }

                // password successfully reset
                var successTitle = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ResetPasswordSuccesTitle");
                var messageBody = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ResetPasswordSuccesMessage");
                var ok = PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                return () =>
                {
                    var iNativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();
                    // Only dismissing the success alert finishes the reset, so the user stays
                    // logged in until then.
                    iNativeAlertDialogService.ShowAlertDialog(successTitle, messageBody, ok, () => FinalizeResetProcess(onSuccessNavigation), Fonts.FruNBook);
                };
            }
            catch(Exception ex)
            {
                var errorProperties = new Dictionary<string, string>();
                errorProperties.Add("Password_Reset_Screen", "password_reset_exception");
                Crashes.TrackError(ex, errorProperties);
                var bodyMessage = PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "GenericErrorMessage");
                var buttonText = PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                return () =>
                {
                    var iNativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();
                    iNativeAlertDialogService.ShowAlertDialog(string.Empty, bodyMessage, buttonText, () => goback.Execute(null), 
                    Fonts.FruNBook);
                };
            }
        }

        /// <summary>
        /// Logout runs before onSuccessNavigation, so the next screen is reached with the session
        /// already ended.
        /// </summary>
        private Action FinalizeResetProcess(Action onSuccessNavigation)
        {
            //Now logout and navigate user back to the opening screen
            Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().Logout();
            onSuccessNavigation();
            return () => { };
        }
    }
}
