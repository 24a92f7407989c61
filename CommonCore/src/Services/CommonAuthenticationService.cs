/*
 * Tracks whether the user's session is still valid and ends it on inactivity or on request. The
 * constructor wires a native timer's two events and a main-thread subscription to app state
 * messages. The timer handlers mark the account logged out, call Logout and send navigation home.
 * Logout clears REST cookies, sets the logout state and publishes CheckIfLoginNeededMessage. A
 * separate flow shows a localized biometric opt-in dialog and stores the chosen login method.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Services.Fingerprint;
using CommonCore.Services.Interface;
using CommonCore.Services.Fingerprint.Interfaces;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace CommonCore.Services
{
    public abstract class CommonAuthenticationService : ICommonAuthenticationService
    {
        private ICommonNativeTimerService _timer;
        private bool ignoreOneMessage = false;

        protected ICommonUserDataService _userDataService;
        protected ICommonRestService _restService;
        protected IEssentialService _essentialService;
        protected IMvxMessenger VMMessenger;
        protected ICommonNativeUserPrefrencesService _nativeUserPreferencesService;
        public bool IsCurrentUserAuthenticated => _userDataService.IsAnyAccountLoggedIn;

        public bool ShouldSkipLoginIfAuthenticated
        {
            get
            {
                // This getter has a side effect: a failing check calls Logout. With the default
                // timestamps (active MaxValue, inactive MinValue) the span is huge, so the result
                // rests on the login time alone. It is true once the login time is above MinValue,
                // because it is then also later than the inactive time. Example: logged in 09:00,
                // inactive 10:00, active 10:03 gives 3 minutes. The result is true only if 3 is
                // within the configured limit, since 09:00 is not after 10:00.
                var timeSinceLastBackground = _didBecameActiveTime - _didBecameInactiveTime;
                var minutes = timeSinceLastBackground.TotalMinutes;

                var userAuthenticatedAndTimeElapsed = _didLoggedInTime > DateTime.MinValue
                    && (minutes <= GeneralConstants.InactiveAuthenticatedTimeIntervalInMinutes || _didLoggedInTime > _didBecameInactiveTime);
                if (!userAuthenticatedAndTimeElapsed)
                {
                    Logout();
                }

                return userAuthenticatedAndTimeElapsed;
            }
        }

        /// <summary>
        /// MinValue and MaxValue mark timestamps not yet recorded. The subtraction in
        /// ShouldSkipLoginIfAuthenticated stays within TimeSpan range even for these extremes.
        /// </summary>
        protected DateTime _didBecameInactiveTime = DateTime.MinValue;
        protected DateTime _didBecameActiveTime = DateTime.MaxValue;
        protected DateTime _didLoggedInTime = DateTime.MinValue;
        /// <summary>
        /// The token is kept because MvvmCross messenger subscriptions are weak by default and end
        /// once the token is collected.
        /// </summary>
        protected MvxSubscriptionToken _appStateChangedToken;

        public CommonAuthenticationService(ICommonUserDataService commonUserDataService, ICommonNativeUserPrefrencesService commonNativeUserPrefrencesService, ICommonNativeTimerService commonNativeTimerService, ICommonRestService restService, IEssentialService essentialService)
        {
            // The messenger is resolved from the IoC container rather than injected, so the
            // container must already have it registered when this constructor runs.
            VMMessenger = Mvx.IoCProvider.Resolve<IMvxMessenger>();

            _nativeUserPreferencesService = commonNativeUserPrefrencesService;
            _timer = commonNativeTimerService;
            // The pre-state handler marks the account logged out and publishes TimerIsUpMessage.
            // The final handler performs the full logout and goes home.
            _timer.TimeIsUpPreState += TimeIsUpPreState;
            _timer.TimeIsUp += TimerIsUp;
            _appStateChangedToken = VMMessenger.SubscribeOnMainThread<CommonAppStateChangesMessage>(AppStateChanged);
            _userDataService = commonUserDataService;
            _restService = restService;
            _essentialService = essentialService;
        }

        /// <summary>
        /// Records now as the active time, so a later ShouldSkipLoginIfAuthenticated measures the
        /// gap from the last recorded inactive time to this moment.
        /// </summary>
        public void ForceUpdateAppState()
        {
            _didBecameActiveTime = DateTime.Now;
            ignoreOneMessage = true;
        }

        public void StartInactivityTimer()
        {
            _timer.StartTimer(300000);
        }

        public void Logout()
        {
            // The timer is stopped first so an inactivity expiry cannot trigger another logout
            // after this one.
            _timer.StopTimer();

            if (_userDataService.IsAnyAccountLoggedIn)
            {
                if (_restService == null)
                {
                    // The service is resolved from the container when none was supplied to the
                    // constructor.
                    _restService = Mvx.IoCProvider.Resolve<ICommonRestService>();
                }
                
                _restService?.ClearCookies();
                _userDataService.SetLogoutState(true);
            }


            // This is published even when no account was logged in, so listeners re-evaluate the
            // login screen on every call.
            VMMessenger.Publish(new CheckIfLoginNeededMessage(this));
        }

        /// <summary>
        /// The method is virtual so subclasses can react to other state types. Here only Active is
        /// handled, by navigating home, and every other type is ignored.
        /// </summary>
        public virtual void AppStateChanged(CommonAppStateChangesMessage message)
        {
            switch (message.Type)
            {
                case AppStageChangedType.Active:
                {
                    var nav = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
                    nav.GoHome();
                    break;
                }
            }
        }

        private void TimeIsUpPreState(object sender, EventArgs e)
        {
            // TimerIsUpMessage is published before the account is marked logged out. No cookies
            // are cleared in this handler.
            VMMessenger.Publish(new TimerIsUpMessage(this));

            if (_userDataService.IsAnyAccountLoggedIn)
            {
                _userDataService.SetLogoutState(true);
            }
        }

        private void TimerIsUp(object sender, EventArgs e)
        {
           // Runs the full logout first, then an explicit GoHome. The SkipGoHome(false) call
           // inside LogoutWithAllowGoHome resets the navigation flag before this GoHome runs.
           LogoutWithAllowGoHome();

            var nav = Mvx.IoCProvider.Resolve<ICommonNavigationService>();

            nav.GoHome();
        }

        private void LogoutWithAllowGoHome()
        {
            Logout();
            var nav = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            nav.SkipGoHome(false);
            // Logout already published CheckIfLoginNeededMessage. This path publishes it a second
            // time after the navigation flag has been reset to false.
            VMMessenger.Publish(new CheckIfLoginNeededMessage(this));
        }

        private async void GoToLoginMethod()
        {
            var LoginMethodViewModel = Mvx.IoCProvider.Resolve<ICommonLoginMethodViewModel>();
            var nav = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            await nav.Navigate((IMvxViewModel)LoginMethodViewModel);
        }

        public async Task DisplayFingerprintAuthenticationPopupAsync()
        {
            if (_userDataService.LoginMethodPopupShouldBeDisplayed)
            {
                var buttonTextOk = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ButtonOk);
                var buttonTextCancel = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ButtonCancel);
                var title = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.BiometricLoginTitlePopUp);
                var biometricAvilability = await Mvx.IoCProvider.Resolve<ICommonFingerprintAvailabilityService>().CheckFingerprintAvailabilityTypeAsync();
                var bodyMessage = string.Empty;
                // Only iOS distinguishes Face ID from Touch ID wording. Other platforms, and iOS
                // with any other availability type, get the generic biometric title with the Touch
                // ID body text.
                if (_essentialService.GetDevicePlatform() == Platform.iOS)
                {

                    if (biometricAvilability == AuthenticationType.Face)
                    {
                        bodyMessage = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ActivateFaceIDPopUpMessage);
                        title = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.FaceIdLoginTitlePopUp);
                    }
                    else if (biometricAvilability == AuthenticationType.Fingerprint)
                    {
                        bodyMessage = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ActivateTouchIDPopUpMessage);
                        title = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.TouchIdLoginTitlePopUp);
                    }
                    else
                    {
                        title = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.BiometricTitlePopUp);
                        bodyMessage = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ActivateTouchIDPopUpMessage);
                    }
                }
                else
                {
                    title = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.BiometricTitlePopUp);
                    bodyMessage = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.LoginViewModel, CultureNames.ActivateTouchIDPopUpMessage);
                }

                // The dialog is shown on the main thread. Its callback stores the login method
                // matching the availability captured above.
                _essentialService.InvokeOnMainTread(() =>
                {
                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonTextOk, buttonTextCancel,
                        () => { ChangeLoginMethod(biometricAvilability); }
                        , fontAlert: Fonts.FruNBook);
                });
                // The fixed format and English culture keep the stored string independent of the
                // device locale. It is written as soon as the dialog is requested, whatever the
                // user later chooses.
                _userDataService.LastTimeWhenLoginMethodPopupWasShown = DateTime.Now.ToString("MM/dd/yyyy", new CultureInfo("en"));
            }
        }

        /// <summary>
        /// Face maps to FaceId. Fingerprint and every other availability type map to Fingerprint.
        /// </summary>
        private void ChangeLoginMethod(AuthenticationType biometricAvilability)
        {
            if (biometricAvilability == AuthenticationType.Face)
            {
                _userDataService.LoginMethod = LoginMethod.FaceId;
            }
            else if (biometricAvilability == AuthenticationType.Fingerprint)
            {
                _userDataService.LoginMethod = LoginMethod.Fingerprint;
            }
            else
            {
                _userDataService.LoginMethod = LoginMethod.Fingerprint;
            }
        }
    }
}
