/*
 * Adds patient-specific login and app-resume handling on top of the shared authentication service.
 * LoginAsync replaces any current session and stores the account details while keeping the
 * previously chosen language. It then registers the push token and starts the inactivity timer.
 * When the app becomes active again, AppStateChanged decides whether going home should be skipped,
 * based on authentication, registration and the view currently shown.
 */
using CommonCore;
using CommonCore.Messages;
using CommonCore.Rest;
using CommonCore.Services;
using CommonCore.Services.Interface;
using MvvmCross;
using PatientsCore.ViewModels.Interface;
using System;
using System.Threading.Tasks;

namespace PatientsCore
{
    public class PatientAuthenticationService : CommonAuthenticationService, IPatientAuthenticationService
    {
        public async Task<CommonAuthTokenResponse> LoginAsync(string userName, string password)
        {
            if (IsCurrentUserAuthenticated)
            {
                // Logout if already logged in
                Logout();
            }

            CommonAuthTokenResponse loginResult = await _restService.PerformRequest<CommonAuthTokenResponse>(new PatientLoginRequest(userName, password));

            // Account setup runs only for a non-null response whose state is not Error. Otherwise
            // the response, or null, is returned without any setup.
            if (loginResult != null && loginResult.ResponseState != CommonCore.Common.RestResponseState.Error)
            {
                _didLoggedInTime = DateTime.Now;
                // The language is read before SetupAccount and written back after it, so the
                // language in effect before setup is kept afterwards.
                var language = _userDataService.PatientUserLanguage;
                _userDataService.SetupAccount(userName, password, loginResult.MasterId, true, true);
                _userDataService.PatientUserLanguage = language;
                _userDataService.SetLogoutState(false);
                _userDataService.SetSpecificKey("DLID", null);
                // UpdateToken sends a registration only if IsCurrentUserAuthenticated is already
                // true at this point and a device token exists.
                await Mvx.IoCProvider.Resolve<IPushNotificationService>().UpdateToken(loginResult?.MasterId);
                StartInactivityTimer();
            }

            return (loginResult != null) ? loginResult : null;
        }

        public PatientAuthenticationService(
            ICommonUserDataService commonUserDataService, ICommonNativeUserPrefrencesService commonNativeUserPrefrencesService, ICommonNativeTimerService commonNativeTimerService, ICommonRestService restService, IEssentialService essentialService)
            : base(commonUserDataService, commonNativeUserPrefrencesService, commonNativeTimerService, restService, essentialService)
        {
        }

        public override void AppStateChanged(CommonAppStateChangesMessage message)
        {
            var appStateChangeType = message.Type;
            switch (appStateChangeType)
            {
                case AppStageChangedType.Active:
                    var navigationService = MvvmCross.Mvx.IoCProvider.Resolve<ICommonNavigationService>();

                    var currentViewModePresenter = MvvmCross.Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>();

                    // The view counts as registration-related when the current view model's
                    // ToString text equals that of one of four resolved view models: registration,
                    // registration confirmation, doctors around me, or its details.
                    bool isRegistrationView =
                        currentViewModePresenter.CurrentViewModel.ToString().Equals(MvvmCross.Mvx.IoCProvider.Resolve<IRegistrationViewModel>().ToString()) ||
                            currentViewModePresenter.CurrentViewModel.ToString().Equals(MvvmCross.Mvx.IoCProvider.Resolve<IRegistrationConfirmationViewModel>().ToString()) ||
                            currentViewModePresenter.CurrentViewModel.ToString().Equals(MvvmCross.Mvx.IoCProvider.Resolve<IDoctorsAroundMeViewModel>().ToString()) ||
                            currentViewModePresenter.CurrentViewModel.ToString().Equals(MvvmCross.Mvx.IoCProvider.Resolve<IDoctorsAroundMeDetailsViewModel>().ToString());


                    // Skip GoHome if the patient is registered but not logged in.
                    var skipGoHome = !IsCurrentUserAuthenticated && _nativeUserPreferencesService.IsPatientRegistered && !isRegistrationView;

                    // SkipGoHome receives the negation. For example, a registered patient who is
                    // not logged in and not on one of those views gives skipGoHome true, so false
                    // is passed. GoHome is called in every case.
                    navigationService.SkipGoHome(!skipGoHome);
                    navigationService.GoHome();
                    break;
            }
        }
    }
}
