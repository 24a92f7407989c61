/*
 * Registers a new patient account with the REST service and turns the outcome into a deferred
 * alert. RegisterWithNonce clears cookies, fetches a nonce with retries, and lets the caller turn
 * the nonce into a device token. It then hands off to RegisterAsync, which calls Register and
 * builds an Action showing a confirmation or an error alert. Register writes local account state
 * only after a successful response. Each path returns an Action instead of showing UI, so the
 * caller decides when the alert appears. The alert buttons run the supplied login or go-back
 * command.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MvvmCross;
using CommonCore;
using CommonCore.Common;
using CommonCore.Rest;
using CommonCore.Services;
using CommonCore.Services.Interface;
using PatientsCore.Rest;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;

namespace PatientsCore.Services.Implementation
{
    public class RegistrationService : IRegistrationService
    {
        private readonly ICommonRestService _restService;
        private readonly IPatientUserDataService _patientUserDataService;
        private readonly ICommonNativeUserPrefrencesService _commonNativeUserPrefrencesService;

        public RegistrationService(ICommonRestService restService, IPatientUserDataService patientUserDataService, ICommonNativeUserPrefrencesService commonNativeUserPrefrencesService)
        {
            _restService = restService;
            _patientUserDataService = patientUserDataService;
            _commonNativeUserPrefrencesService = commonNativeUserPrefrencesService;
        }

        public async Task<RegistrationResponse> Register(string email, string password, string mobileNumber, string deviceToken, string language)
        {
            // The request constructor takes the language before the device token, unlike this
            // method's parameter order.
            var registrationResult = await _restService.PerformRequest<RegistrationResponse>(new PatientRegistrationRequest(email, password, mobileNumber, language, deviceToken));

            if (registrationResult?.StateResponse == RestResponseState.Success)
            {
                // The current account is deleted before the new language, email and logged-out
                // state are written, so the deletion cannot remove them; the native preference
                // flag is set last. None of this runs for a failed or null response.
                _patientUserDataService.DeleteCurrentAccount();
                _patientUserDataService.PatientUserLanguage = language;
                _patientUserDataService.PatientRegisteredEmail = email;
                _patientUserDataService.SetLogoutState(true);
                _commonNativeUserPrefrencesService.SetUserPreference("IsPatientRegistered", "Yes");
            }

            // Returned unchanged and possibly null, so callers check it themselves.
            return registrationResult;
        }

        public async Task<NonceResponse> GetNonce()
        {
            // A response is accepted only when it is non-null, successful and carries a non-null
            // nonce. The 5-second interval and the count 3 are handed to PerformRequestWithRetry,
            // which decides how they apply. An empty nonce string still passes this check.
            var retryPolicy = new Func<NonceResponse, bool>((resp) => resp != null && resp.Nonce != null && resp.StateResponse == RestResponseState.Success);
            TimeSpan retryTime = new TimeSpan(0, 0, 0, 5);
            return await _restService.PerformRequestWithRetry(new RegistrationNonceRequest(), retryPolicy, retryTime, 3);
        }

        

        public async Task<Action> RegisterWithNonce(Func<string, Task<string>> nonceFunction, string email, string password, string mobileNumber, ICommand loginCommand, ICommand goback)
        {

            bool success = true;
            // Replaced on every path below: by RegisterAsync's action when the nonce call
            // succeeds, or by the generic error action when success is false.
            Action returnedAction = () => { };
            try
            {

                //clear cookies
                ClearCookies();
                var nonceResponse = await GetNonce();


                if (nonceResponse?.StateResponse == RestResponseState.Success)
                {
                    string Nonce = nonceResponse.Nonce;
                    // An empty nonce is only reported, not treated as a failure; registration
                    // still goes ahead with it.
                    if (string.IsNullOrEmpty(Nonce))
                    {
                        Crashes.TrackError(new Exception("ANDROID: error nonce null"+nonceResponse?.State?.ToString()));
                    }
                    // The caller's function turns the nonce into the device token sent with the
                    // registration. The nonce itself is passed on only for error logging.
                    var deviceToken = await nonceFunction(Nonce);


                    returnedAction =  await RegisterAsync(email, password, mobileNumber, deviceToken, loginCommand, goback, Nonce);
                }
                else
                {
                    success = false;
                }

            }
            catch (Exception ex)
            {
                success = false;
                Crashes.TrackError(ex);
            }
            // Reached when the nonce response was null or unsuccessful, or when getting the nonce
            // or the device token threw. The alert texts are looked up now, and the button runs
            // goback rather than login.
            if (!success)
            {
                Crashes.TrackError(new Exception("error register nonce"));
                var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "AccountCreationGenericErrorrMessageBody");
                var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                returnedAction = () =>
                {
                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, bodyMessage, buttonText, () => goback.Execute(null), Fonts.FruNBook);
                };
            }
            return returnedAction;
        }

        /// <summary>
        /// The whole registration runs inside a try block, so a thrown exception also becomes an
        /// error Action instead of escaping to the caller.
        /// </summary>
        public async Task<Action> RegisterAsync(string email, string password, string mobileNumber, string deviceToken, ICommand loginCommand, ICommand goback, string nonce = null)
        {
            try
            {
                // Falls back to "en" when the service is null or holds no language.
                var language = _patientUserDataService?.PatientUserLanguage ?? "en";
                var result = await Register(email, password, mobileNumber, deviceToken, language);
                // A successful response yields a confirmation alert whose OK button runs
                // loginCommand. The texts are looked up now but shown only when the returned
                // action runs.
                if (result != null && result.StateResponse == RestResponseState.Success)
                {
                    var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ConfirmationPopUpTitle");
                    var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                    var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "SendMailConfirmation");
                    return () =>
                    {
                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText, () => loginCommand.Execute(null), Fonts.FruNBook);
                    };
                }
                else
                {
                    // Failures are reported with the platform and the response code, and only the
                    // Android message also includes the nonce. A null result gives empty code text
                    // here and the default messages from GetErrorMessage.
                    if (Mvx.IoCProvider.Resolve<IEssentialService>().GetDevicePlatform() == Platform.Android)
                    {
                        Crashes.TrackError(new Exception("ANDROID: error register async" + result?.Code?.ToString() + " //nonce: " + nonce));
                    }
                    else
                    {
                        Crashes.TrackError(new Exception("iOS: error register async" + result?.Code?.ToString()));
                    }
                    var title = GetErrorMessage(result).Item1;
                    var bodyMessage = GetErrorMessage(result).Item2;
                    var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                    // A rejected registration also sends the user on through loginCommand, unlike
                    // the exception path below, which uses goback.
                    return () =>
                    {
                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText, () => loginCommand.Execute(null), Fonts.FruNBook);
                    };
                }
            }
            catch (Exception ex)
            {
                // Any exception from Register or from the text lookups above ends here. It is
                // reported with a registration screen property before a generic error action is
                // built.
                var properties = new Dictionary<string, string>();
                properties.Add("Registration_Screen", "registration_exception");
                Crashes.TrackError(ex, properties);
                var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");

                var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "AccountCreationGenericErrorrMessageBody");
                var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");
                return () =>
                {
                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText, () => goback.Execute(null),Fonts.FruNBook);
                };
            }
        }

        private Tuple<string, string> GetErrorMessage(RegistrationResponse registrationResult)
        {
            string errorMessage = "";
            string title = "";
            
            
            // Only EmailAlreadyUsed gets its own title and body. Every other code falls to the
            // general registration error texts, and so does a null result, whose null code matches
            // no case. For example, InvalidInput and an unknown code both give ErrorMessageTitle
            // and ErrorMessageBody.
            switch (registrationResult?.RegistrationCode)
            {
                case RegistrationCode.EmailAlreadyUsed:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "EmailAlreadyUsedErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "EmailAlreadyUsedErrorMessageBody");
                        break;
                    };
                case RegistrationCode.DeviceValidationFailed_Android:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody");
                        break;
                    }
                case RegistrationCode.DeviceValidationFailed_iOS:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody");
                        break;
                    }
                case RegistrationCode.AccountCreationGenericError:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody");
                        break;
                    }
                case RegistrationCode.InvalidInput:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody");
                        break;
                    }
                default:
                    {
                        title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageTitle");
                        errorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody");
                        break;
                    }
            }
            return new Tuple<string, string>(title, errorMessage);
        }

        public void ClearCookies()
        {
            // The existing cookies are cleared first, then the container itself is replaced, both
            // on the shared REST service.
            _restService.ClearCookies();
            _restService.ReplaceCookiesContainer();
        }
    }

}
