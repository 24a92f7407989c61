/*
 * Runs a patient login screen. It takes an email and password, or a stored biometric login method,
 * and sends the user home once the login succeeds. LoginCommand calls either DoLogin or
 * DoFingerprintLogin. DoFingerprintLogin runs FingerprintAuthentication and then calls DoLogin
 * with the stored credentials. DoLogin calls LoginAsync and then GoHome, which runs
 * VerifyPhoneNumber before publishing LoggedInMessage. Failure state lives in _loginFailed and
 * InvalidLoginErrorMessage, which the bound view reads, and IsBusy brackets each command.
 * MvvmCross calls Prepare before OnNavigatedTo, so an email passed in navigation takes priority
 * over the stored username.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using CommonCore;
using CommonCore.Messages;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using CommonCore.Services.Fingerprint;
using CommonCore.Services.Fingerprint.Interfaces;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using MvvmCross.Plugin.Messenger;
using System.Threading.Tasks;
using CommonCore.Common;
using Microsoft.Extensions.Logging;
using Microsoft.AppCenter.Crashes;
using System.Threading;

namespace PatientsCore.ViewModels.Implementation
{
    /// <summary>
    /// The navigation parameter is a string dictionary; Prepare reads only the Commons.Email key
    /// and the "IsComingFromRegistrationScreen" key from it.
    /// </summary>
    public class LoginViewModel : PatientBaseViewModel<IDictionary<string, string>>, ICommonLoginViewModel
    {
        #region Fields
        private readonly IPatientUserDataService _patientUserDataService;
        private readonly IPatientAuthenticationService _authenticationService;
        private readonly ICommonNavigationService _commonNavigationService;
        private readonly ICommonNewsService _newsService;
        private readonly IFingerprintService _fingerprint;
        private readonly IEssentialService _essentialService;
        // ReSharper disable once InconsistentNaming
        protected MvxSubscriptionToken _appStateChangedToken;
        /// <summary>
        /// Backs IsInvalidLogin. Several paths write this field directly and then raise the change
        /// themselves, because a direct write does not notify the view.
        /// </summary>
        private bool _loginFailed;
        private string _email;
        private string _password;
        /// <summary>
        /// Volatile because GoHomeAfterResume reads it inside Task.Run while other code can set it.
        /// When it is true, GoHome and GoHomeAfterResume do nothing, and they also leave
        /// _loginCalled as it is.
        /// </summary>
        private volatile bool _isOnSavedInstance;
        private string _invalidLoginErrorMessage;

        private ICommand _doAppUpdateCheck;
        private ICommand _forgetPasswordCommand;
        private IMvxAsyncCommand _loginCommand;
        private IMvxAsyncCommand _goToRegistrationCommand;
        private IMvxAsyncCommand _selectPasswordMethodCommand;

        /// <summary>
        /// Set once LoginAsync returns and cleared by GoHome or GoHomeAfterResume.
        /// GoHomeAfterResume uses it to log "InvalidLogin" only when a login attempt actually
        /// happened.
        /// </summary>
        private volatile bool _loginCalled;
        #endregion

        public override string ScreenName => "Login_Screen";
        public string Email
        {
            get => _email;
            set
            {
                SetProperty(ref _email, value?.Trim());
                _loginFailed = false;
                InvalidLoginErrorMessage = string.Empty;
                RaisePropertyChanged(() => Email);
                RaisePropertyChanged(() => IsInvalidLogin);
            }
        }

        /// <summary>
        /// Unlike Email, the password is stored untrimmed, and every edit clears the failure state
        /// in the same way.
        /// </summary>
        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                _loginFailed = false;
                InvalidLoginErrorMessage = string.Empty;
                RaisePropertyChanged(() => Password);
                RaisePropertyChanged(() => IsInvalidLogin);
            }
        }

        public bool IsOnSavedInstance
        {
            get => _isOnSavedInstance;
            set => _isOnSavedInstance = value;
        }

        /// <summary>
        /// Both notifications are raised on every set, even when the value does not change, so
        /// ShouldDisplayInvalidLoginErrorMessage is recomputed from the new text.
        /// </summary>
        public string InvalidLoginErrorMessage
        {
            get => _invalidLoginErrorMessage;
            set
            {
                _invalidLoginErrorMessage = value;
                RaisePropertyChanged(() => InvalidLoginErrorMessage);
                RaisePropertyChanged(() => ShouldDisplayInvalidLoginErrorMessage);
            }
        }

        public bool IsInvalidLogin
        {
            get => _loginFailed;
            set
            {
                _loginFailed = value;
                RaisePropertyChanged(() => IsInvalidLogin);
            }
        }

        public bool ShouldDisplayInvalidLoginErrorMessage => !string.IsNullOrEmpty(InvalidLoginErrorMessage);

        /// <summary>
        /// Computed from the service on each read. Code that changes LoginMethod must raise this
        /// property again, as SelectPasswordMethodCommand and DoFingerprintLogin do, or the view
        /// keeps the old mode.
        /// </summary>
        public bool IsBiometricLogin => _patientUserDataService.LoginMethod == LoginMethod.Fingerprint
           || _patientUserDataService.LoginMethod == LoginMethod.FaceId;

        /// <summary>
        /// Also true right after registration, when the service may not report a registered patient
        /// yet.
        /// </summary>
        public bool IsAnyPatientRegistered => _patientUserDataService.IsAnyPatientRegistered || IsComingFromRegistrationScreen;

        public bool IsComingFromRegistrationScreen { get; set; }

        public bool IsPasswordMethodSelected => _patientUserDataService.LoginMethod == LoginMethod.Password;

        public LoginMethod LoginMethodType => _patientUserDataService.LoginMethod;

        /// <summary>
        /// FaceId gives the Face ID text. Fingerprint gives the fingerprint text on iOS and a
        /// generic biometrics text elsewhere. Any other method, including Password, gives the plain
        /// login text.
        /// </summary>
        public string LoginMethodText
        {
            get
            {
                if (LoginMethodType == LoginMethod.FaceId)
                {
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.LoginFaceId);
                }
                else
                {
                    if (LoginMethodType == LoginMethod.Fingerprint)
                    {
                        if(_essentialService.GetDevicePlatform() == Platform.iOS)
                            return CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.LoginFingerprint);

                        return CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.LoginBiometrics);
                    }
                    else
                    {
                        return CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.Login);
                    }
                }
            }
        }

        public LoginViewModel(IPatientUserDataService patientUserDataService,
                            IPatientAuthenticationService authenticationService,
                            ICommonNavigationService commonNavigationService,
                            ICommonNewsService newsService,
                            IFingerprintService fingerprintService,
                            IEssentialService essentialService)
        {
            _patientUserDataService = patientUserDataService;
            _authenticationService = authenticationService;
            _commonNavigationService = commonNavigationService;
            _newsService = newsService;
            _fingerprint = fingerprintService;
            // The token is kept in a field because MvvmCross messenger subscriptions are weak by
            // default. Without it, AppStateChanged could stop being called once the token is
            // collected.
            _appStateChangedToken = Messenger.SubscribeOnMainThread<CommonAppStateChangesMessage>(AppStateChanged);
            _essentialService = essentialService;
        }

        /// <summary>
        /// Runs before OnNavigatedTo. The registration flag falls back to false when parsing fails:
        /// "True" gives true, while "yes" or an empty string gives false.
        /// </summary>
        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);

            if (parameters.ContainsKey(Commons.Email))
            {
                Email = parameters[Commons.Email];
            }

            if (parameters.ContainsKey("IsComingFromRegistrationScreen"))
            {
                bool.TryParse(parameters["IsComingFromRegistrationScreen"], out bool value);
                IsComingFromRegistrationScreen = value;
            }
        }

        /// <summary>
        /// Runs each time the screen is shown. It clears the password and the failure state,
        /// refreshes the method-dependent properties, and fills Email when it is still empty.
        /// </summary>
        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            _loginFailed = false;
            Password = string.Empty;

            RaisePropertyChanged(() => IsInvalidLogin);
            RaisePropertyChanged(() => IsBiometricLogin);
            RaisePropertyChanged(() => LoginMethodText);

            if (_patientUserDataService.IsAnyPatientRegistered)
            {
                // Keeps an email already set, for example by Prepare, and otherwise falls back to
                // the stored username.
                Email = string.IsNullOrEmpty(Email) ? _patientUserDataService.Username : Email;
            }

            // A second fallback that applies only when both Email and the stored username are
            // empty. It uses the email saved for a newly registered patient, which DoLogin clears
            // after a successful login.
            if (string.IsNullOrEmpty(Email) && _patientUserDataService.IsAnyPatientRegistered
                && string.IsNullOrEmpty(_patientUserDataService.Username))
            {
                Email = _patientUserDataService.PatientRegisteredEmail;
            }

            // When no biometric method is active, Password is stored as the patient login method
            // before the user tries to log in.
            if (!IsBiometricLogin)
            {
                _patientUserDataService.PatientLoginMethod = LoginMethod.Password;
                RaisePropertyChanged(() => IsPasswordMethodSelected);
            }
        }

        /// <summary>
        /// The update check runs once per view model instance. Later executions of DoAppUpdateCheck
        /// do nothing.
        /// </summary>
        private bool firstRun = true;
        public ICommand DoAppUpdateCheck
        {
            get
            {
                // The update service is resolved from the container on each call. The localized
                // popup text is looked up before the check so that it can be handed to
                // DisplayNotificationPopupOnUpdate.
                return _doAppUpdateCheck ??= new MvxCommand(() =>
                {
                    if (firstRun)
                    {

                        var message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.NotificationPopUpDefinitivResultsMessage);

                        Mvx.IoCProvider.Resolve<ICommonApplicationUpdateService>().CheckForAppUpdates();
                        Mvx.IoCProvider.Resolve<ICommonApplicationUpdateService>().DisplayNotificationPopupOnUpdate(message);
                        firstRun = false;
                    }
                });
            }
        }

        public ICommand ForgetPasswordCommand
        {
            get
            {
                // Passes the current Email so the next screen can prefill it. IsBusy is cleared
                // only after the Navigate task completes. The AccountExpired dialog in
                // GetErrorMessage also executes this command.
                return _forgetPasswordCommand ??= new MvxAsyncCommand(
                    async () =>
                    {
                        IsBusy = true;
                        var navArgs = new Dictionary<string, string>
                        {
                            {Commons.Email, Email}
                        };

                        await NavigationService.Navigate<ForgetPasswordViewModel, IDictionary<string, string>>(navArgs);

                        IsBusy = false;
                    }
                );
            }
        }

        public IMvxAsyncCommand LoginCommand
        {
            get
            {
                // The lambda sets IsBusy but never clears it. DoLogin clears it in its finally
                // block, and DoFingerprintLogin clears it on each of its return paths.
                return _loginCommand ??= new MvxAsyncCommand(
                    async () =>
                    {
                        IsBusy = true;
                        if (IsBiometricLogin)
                        {
                            await DoFingerprintLogin(Email);
                        }
                        else
                        {
                            await DoLogin(Email, Password);
                        }

                    }
                );
            }
        }

        public IMvxAsyncCommand GoToRegistrationCommand
        {
            get
            {
                return _goToRegistrationCommand ??= new MvxAsyncCommand(
                    async () =>
                    {
                        IsBusy = true;
                        await NavigationService.Navigate<RegistrationViewModel>();
                        IsBusy = false;
                    }
                );
            }
        }

        public IMvxAsyncCommand SelectPasswordMethodCommand
        {
            get
            {
                // Switches the stored method to Password and raises the three properties that
                // depend on it on the main thread, so the view changes from the biometric prompt
                // to the password fields.
                return _selectPasswordMethodCommand ??= new MvxAsyncCommand(
                    async () =>
                    {
                        IsBusy = true;
                        _patientUserDataService.LoginMethod = LoginMethod.Password;
                        InvokeOnMainThread(() => RaisePropertyChanged(() => IsPasswordMethodSelected));
                        InvokeOnMainThread(() => RaisePropertyChanged(() => IsBiometricLogin));
                        InvokeOnMainThread(() => RaisePropertyChanged(() => LoginMethodText));
                        IsBusy = false;
                    }
                );
            }
        }

        /// <summary>
        /// Runs after a successful LoginAsync. It does nothing when IsOnSavedInstance is set. If
        /// the user is authenticated, the phone check and navigation finish before LoggedInMessage
        /// is published; otherwise only a console line is written.
        /// </summary>
        private async Task GoHome()
        {
            //Device orientation changes are setup to follow this gohome after resume, this method can be bypassed
            if (!IsOnSavedInstance)
            {
                if (_authenticationService.IsCurrentUserAuthenticated)
                {
                    await VerifyPhoneNumber();
                    Messenger.Publish(new LoggedInMessage(this));
                }
                else
                {
                    Console.WriteLine("InvalidLogin");
                }
                _loginCalled = false;
            }
        }

        /// <summary>
        /// Checks the phone number unless IsFirstDoctorACcessPermission returns true. If the check
        /// returns a result marked invalid, it navigates to the confirm-phone screen and returns
        /// without going home. A first access, a null result or a valid number all fall through to
        /// SkipGoHome(false) followed by GoHome.
        /// </summary>
        private async Task VerifyPhoneNumber()
        {
            if(!Mvx.IoCProvider.Resolve<IAccessPermissionService>().IsFirstDoctorACcessPermission())
            {
                var phoneNumberNav = await Mvx.IoCProvider.Resolve<IPhoneNumberService>().VerifyPhoneNumber(_patientUserDataService.UserID);
                if (phoneNumberNav != null && !phoneNumberNav.Valid)
                {
                    // The instance is resolved through its interface and cast, because Navigate is
                    // given an IMvxViewModel instance here rather than a type.
                    var viewModel = (IMvxViewModel)Mvx.IoCProvider.Resolve<IConfirmPhoneNumberViewModel>();
                    await NavigationService.Navigate(viewModel);
                    return;
                }
            }
            _commonNavigationService.SkipGoHome(false);
            _commonNavigationService.GoHome();
        }

        /// <summary>
        /// Public entry point used when the app resumes. It runs the same guard and authentication
        /// check as GoHome on the thread pool, but it skips phone verification and goes straight to
        /// home navigation. IsBusy stays true until the task finishes.
        /// </summary>
        public async Task GoHomeAfterResume()
        {
            IsBusy = true;
            await Task.Run(() =>
            {
                //Device orientation changes are setup to follow this gohome after resume, this method can be bypassed
                if (!IsOnSavedInstance)
                {
                    if (_authenticationService.IsCurrentUserAuthenticated)
                    {
                        _commonNavigationService.SkipGoHome(false);
                        _commonNavigationService.GoHome();
                        Messenger.Publish(new LoggedInMessage(this));
                    }
                    else
                    {
                        // Logs only when a login was actually attempted before the resume, so a
                        // plain resume with no session writes nothing.
                        if (_loginCalled)
                        {
                            Console.WriteLine("InvalidLogin");
                        }
                    }
                    _loginCalled = false;
                }
            });
            IsBusy = false;
        }

        /// <summary>
        /// Runs in this order: connectivity check, empty-field validation, LoginAsync, then the
        /// success path or the failure path. An exception logs the user out, marks the login
        /// invalid and shows the server-error dialog. The finally block always leaves IsBusy false.
        /// </summary>
        private async Task DoLogin(string email, string password)
        {
            try
            {
                IsBusy = true;
                // Without a connection it returns with no inline error and no failure flag.
                if (!CheckConnectionAvailable())
                {
                    IsBusy = false;
                    return;
                }

                if (string.IsNullOrEmpty(password) || string.IsNullOrEmpty(email))
                {
                    InvalidLoginErrorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.InvalidCredentialsErrorMessage);
                    _loginFailed = true;
                    await RaisePropertyChanged(() => IsInvalidLogin);
                    IsBusy = false;
                    return;
                }

                var loginResult = await _authenticationService.LoginAsync(email, password);
                // Set before the result is checked, so a failed attempt also counts as a login
                // call for GoHomeAfterResume.
                _loginCalled = true;
                // A null result counts as a failure but carries no error code, so no message or
                // dialog is produced for it.
                if (loginResult is not null && loginResult.ResponseState == RestResponseState.Success)
                {
                    // Clearing this stops a later OnNavigatedTo from falling back to the
                    // registration email.
                    _patientUserDataService.PatientRegisteredEmail = string.Empty;
                    // News is requested before navigation, so GoHome runs only after that request
                    // completes.
                    await _newsService.RequestNewsAsync();
                    await GoHome();

                    // Only when the patient login method is Password, the biometric setup popup is
                    // shown after GoHome has run.
                    if (_patientUserDataService.PatientLoginMethod == LoginMethod.Password)
                    {
                        await _authenticationService.DisplayFingerprintAuthenticationPopupAsync();
                    }
                    _loginFailed = false;
                    IsBusy = false;

                }
                else
                {
                    // The failure is reported with the patient ID and the flag is raised before
                    // any message is chosen. IsBusy is then cleared by the finally block.
                    Crashes.TrackError(new Exception("login error + patientID: " + _patientUserDataService.UserID));
                    _loginFailed = true;
                    await RaisePropertyChanged(() => IsInvalidLogin);

                    if (loginResult is not null)
                    {
                        // GetErrorMessage turns the error code into an inline message or a dialog.
                        // GetBlockingTime is then given the whole result.
                        GetErrorMessage(loginResult.LoginResponseError);
                        CommonLoginErrorMesssages.GetBlockingTime(loginResult);
                    }
                }
                loginResult = null;
            }
            catch (Exception e)
            {
                Crashes.TrackError(e, new Dictionary<string, string> { { "Login_Screen", $"login_error + patientID:{_patientUserDataService.UserID}" } });
                Logger.Log(LogLevel.Error, $"{e.Message} LoginViewModel");
                // The session is logged out before the error is shown, so a partly completed login
                // does not leave the user authenticated.
                _authenticationService.Logout();
                IsInvalidLogin = true;
                var title = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.Connectivity, Commons.InternalServerConnectionErrorTitle);
                var bodyMessage = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.Connectivity, Commons.InternalServerConnectionErrorMessage);
                // The alert is shown through the essential service's main-thread dispatch.
                _essentialService.InvokeOnMainTread(() =>
                {
                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, "OK");
                });
            }
            finally
            {
                if (IsBusy)
                {
                    IsBusy = false;
                }
            }
        }

       /// <summary>
       /// Returns true only when biometrics are available and AuthenticateAsync reports success. An
       /// unavailable sensor, a failed or cancelled prompt, and any exception all give false. The
       /// inner catch covers the prompt itself, and the outer catch covers the availability check
       /// and the text lookups.
       /// </summary>
       async Task<bool> FingerprintAuthentication()
        {
            try
            {
                var isFingerprintAvailable = await Mvx.IoCProvider.Resolve<ICommonFingerprintAvailabilityService>().CheckFingerprintAvailabilityAsync();
                if (isFingerprintAvailable)
                {
                    var authMessage = string.Empty;
                    // iOS gets the Touch ID prompt text, and other platforms get the fingerprint
                    // sensor text.
                    if (_essentialService.GetDevicePlatform() == Platform.iOS)
                    {
                        authMessage = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.TocuhIDMessage);
                    }
                    else
                    {
                        authMessage = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.FingerprintSensorMessage);
                    }

                    var cancelTitle = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.Cancel);
                    var configuration = new AuthenticationRequestConfiguration(
                        CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.Login), authMessage)
                    {
                        CancelTitle = cancelTitle
                    };
                    try
                    {
                        // CancellationToken.None means this code never cancels the prompt; the
                        // user can dismiss it only with the cancel button labelled by CancelTitle.
                        var result = await _fingerprint.AuthenticateAsync(configuration, CancellationToken.None);
                        if(result.Authenticated)
                        {
                            return true;
                        }
                    }
                    catch (Exception ex)
                    {
                        Crashes.TrackError(ex, new Dictionary<string, string> { { "Login_Screen", "fingerprint_login_error + patientID:" + _patientUserDataService.UserID } });
                        Console.WriteLine(ex.Message);
                        return false;
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(ex, new Dictionary<string, string> { { "Login_Screen", "fingerprint_login_error + patientID:" + _patientUserDataService.UserID } });
                return false;
            }
        }

        /// <summary>
        /// After a successful biometric check there are three outcomes. If the typed username
        /// differs from the last one, a warning is shown and the account is switched to password
        /// login. If no stored password exists, the method falls back to password. Otherwise
        /// DoLogin runs with the stored credentials. A failed biometric check only clears IsBusy.
        /// </summary>
        private async Task DoFingerprintLogin(string username)
        {
            var isFingerprintAuthenticated = await FingerprintAuthentication();
            if (isFingerprintAuthenticated)
            {
                if (username != _patientUserDataService.LastUsername)
                {
                    // The language is read before SetupNewUserAccount and written back after the
                    // other account changes, so the stored value comes out unchanged.
                    var language = _patientUserDataService.PatientUserLanguage;
                    string message = string.Empty;
                    if (_essentialService.GetDevicePlatform() == Platform.iOS)
                    {
                        if (_patientUserDataService.PatientLoginMethod == LoginMethod.FaceId)
                        {
                            message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginMethodSelectionViewModel, Commons.FaceIdWarning);
                        }
                        else
                        {
                            message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginMethodSelectionViewModel, Commons.FingerprintWarning);
                        }
                    }
                    else
                    {
                        message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginMethodSelectionViewModel, Commons.BiometricWarningAndroid);
                    }

                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, message, "OK");
                    // Email is the same value as the username argument here, because LoginCommand
                    // passes Email.
                    _patientUserDataService.SetupNewUserAccount(Email);
                    _patientUserDataService.PatientLoginMethod = LoginMethod.Password;
                    _patientUserDataService.SetLogoutState(true);
                    _patientUserDataService.PatientUserLanguage = language;
					InvokeOnMainThread(() => RaisePropertyChanged(() => IsBiometricLogin));
                    InvokeOnMainThread(() => RaisePropertyChanged(() => IsPasswordMethodSelected));
                    InvokeOnMainThread(() => RaisePropertyChanged(() => LoginMethodText));
                    InvokeOnMainThread(() => RaisePropertyChanged(() => IsBiometricLogin));
                }
                else
                {
                    // Without a stored password a silent login is impossible, so the screen
                    // switches to password entry and stops.
                    if (string.IsNullOrEmpty(_patientUserDataService.Password))
                    {
                        _patientUserDataService.LoginMethod = LoginMethod.Password;
                        InvokeOnMainThread(() => RaisePropertyChanged(() => IsPasswordMethodSelected));
                        InvokeOnMainThread(() => RaisePropertyChanged(() => IsBiometricLogin));
                        IsBusy = false;
                        return;
                    }
                    // Uses the stored username and password rather than the screen fields, going
                    // through the same validation and error handling as a typed login.
                    await DoLogin(_patientUserDataService.LastUsername, _patientUserDataService.Password);
                }
            }
            IsBusy = false;
        }

        /// <summary>
        /// AccountInactive shows a confirmation dialog. InvalidCredentials, TooManyFailedAttempts
        /// and AccountLocked all show the same inline invalid-credentials text. AccountExpired
        /// shows a two-button dialog, and any other code shows the server-error dialog. Every code
        /// is then reported as an error.
        /// </summary>
        private void GetErrorMessage(LoginResponseError loginResponseError)
        {
            switch (loginResponseError)
            {
                case LoginResponseError.AccountInactive:
                    var title = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.RegistrationViewModel, Commons.ConfirmationPopUpTitle);
                    var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.RegistrationViewModel, "OK");
                    var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.RegistrationViewModel, Commons.SendMailConfirmationLoginView);
                    _essentialService.InvokeOnMainTread(() =>
                    {
                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText);
                    });
                    break;
                case LoginResponseError.InvalidCredentials:
                    InvalidLoginErrorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.InvalidCredentialsErrorMessage);
                    break;
                case LoginResponseError.TooManyFailedAttempts:
                    InvalidLoginErrorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.InvalidCredentialsErrorMessage);
                    break;
                case LoginResponseError.AccountLocked:
                    InvalidLoginErrorMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.InvalidCredentialsErrorMessage);
                    break;
                case LoginResponseError.AccountExpired:
                    var resetPasswordButton = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.ChangePasswordPopUpButton);
                    var cancelButton = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.MyAccountSettingsViewModel, Commons.DeleteAccountConfirmationDiscard);
                    // bodyMessage and title are declared in the first case section and assigned
                    // again here and in default. This works because C# scopes such locals to the
                    // whole switch block.
                    bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.AccountExpiredErrorMessage);

                    _essentialService.InvokeOnMainTread(() =>
                    {
                        // The reset button runs ForgetPasswordCommand with the current Email, and
                        // the cancel button has no action.
                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, bodyMessage, resetPasswordButton
                        , cancelButton, () => ForgetPasswordCommand.Execute(null), null);
                    });
                    break;
                default:
                    title = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.Connectivity, Commons.InternalServerConnectionErrorTitle);
                    bodyMessage = CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.Connectivity, Commons.InternalServerConnectionErrorMessage);
                    _essentialService.InvokeOnMainTread(() =>
                    {
                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, "OK");
                    });
                    break;
            }

            Crashes.TrackError(new Exception(loginResponseError.ToString()), new Dictionary<string, string> { { "Login_Screen", $"login_error + patientID:{_patientUserDataService.UserID}" } });
        }

        /// <summary>
        /// Raises IsInvalidLogin again whenever an app state message arrives, so the bound view
        /// shows the current failure flag after the app comes back.
        /// </summary>
        private void AppStateChanged(CommonAppStateChangesMessage obj)
        {
            RaisePropertyChanged(() => IsInvalidLogin);
        }


    }

}
