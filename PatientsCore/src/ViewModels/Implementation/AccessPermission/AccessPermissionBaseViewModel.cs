/*
 * Holds the shared form state and validation for screens that add an access permission from an AHV
 * number, a birth date and an SMS passcode. Each input setter silently re-runs its validation
 * command, which updates a private validity flag and re-raises IsActivationEnabled. The Check
 * commands repeat the same test and also set the matching error flag for display. Subclasses call
 * ValidateShortCode to resolve the passcode through the permission service, then show
 * SuccessPopUpAuth and navigate with GoPatientsListOrOrdersList. OnNavigatedTo clears every input
 * and error flag and loads the age limit from the service.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore;
using CommonCore.Services.Interface;
using CommonCore.ViewModels;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Interface;

namespace PatientsCore.ViewModels.Implementation.AccessPermission
{
    public class AccessPermissionBaseViewModel : PatientBaseViewModel
    {
        /// <summary>
        /// Protected so a subclass override of CheckBirthDateCommand can combine the format test
        /// with its own checks. It and the other two validity flags start false, so
        /// IsActivationEnabled stays false until each input has passed validation.
        /// </summary>
        protected bool _birthDateValidity = false;
        private bool _ahvValidity = false;
        private bool _smsPasscodeValidity = false;
        private string _ageLimit;
        private string _ahv;
        private string _formattedBirthDate;
        /// <summary>
        /// Protected so subclass validation reads the raw entered text directly.
        /// </summary>
        protected string _birthDate;
        private string _smsPasscode;
        private bool _displayBirthDateFormatError;
        private bool _displayPermissionError;
        private bool _displaySmsPasscodeError;
        private bool _displayAhvFormatError;

        private readonly IAccessPermissionService _permissionService;
        private readonly IPatientUserDataService _patientUserDataService;

        private ICommand _internalValidateSmsPasscodeCommand;
        private ICommand _checkSmsPasscodeCommand;
        private ICommand _checkAhvCommand;
        private ICommand _internalValidateAhvCommand;
        private ICommand _cleanCommand;
        private ICommand _checkBirthDateCommand;
        private ICommand _internalValidateBirthDateCommand;

        public AccessPermissionBaseViewModel(IAccessPermissionService permissionService, IPatientUserDataService patientUserDataService)
        {
            _permissionService = permissionService;
            _patientUserDataService = patientUserDataService;
        }

        #region Properties
        /// <summary>
        /// Read by AccessPermissionViewModel.OnNavigatedTo; when true, it skips prefilling stored
        /// details.
        /// </summary>
        public bool SetAsFirst { get; set; }
        public string AgeLimit
        {
            get => _ageLimit;
            set
            {
                SetProperty(ref _ageLimit, value);
                RaisePropertyChanged(() => AgeLimit);
            }
        }
        /// <summary>
        /// Setting Ahv validates it at once without showing an error. IsActivationEnabled therefore
        /// follows each edit, while DisplayAhvFormatError changes only through CheckAhvCommand.
        /// </summary>
        public string Ahv
        {
            get => _ahv;
            set
            {
                SetProperty(ref _ahv, value);
                RaisePropertyChanged(() => Ahv);
                InternalValidateAhvCommand.Execute(null);
            }
        }
        /// <summary>
        /// Derived from BirthDate by the birth date commands and passed to the service when a
        /// permission is added. It raises IsActivationEnabled because that property requires it to
        /// be non-empty.
        /// </summary>
        public string FormattedBirthDate
        {
            get => _formattedBirthDate;
            set
            {
                SetProperty(ref _formattedBirthDate, value);
                RaisePropertyChanged(() => FormattedBirthDate);
                RaisePropertyChanged(() => IsActivationEnabled);
            }
        }
        /// <summary>
        /// Re-runs the base format-only check and regenerates FormattedBirthDate.
        /// InternalValidateBirthDateCommand is not virtual, so extra checks made in a
        /// CheckBirthDateCommand override are replaced by the format result on the next edit.
        /// </summary>
        public string BirthDate
        {
            get => _birthDate;
            set
            {
                SetProperty(ref _birthDate, value);
                RaisePropertyChanged(() => BirthDate);
                InternalValidateBirthDateCommand.Execute(null);
            }
        }
        public string SmsPasscode
        {
            get => _smsPasscode;
            set
            {
                SetProperty(ref _smsPasscode, value);
                RaisePropertyChanged(() => SmsPasscode);
                InternalValidateSmsPasscodeCommand.Execute(null);
            }
        }

        public bool DisplayBirthDateFormatError
        {
            get => _displayBirthDateFormatError;
            set
            {
                SetProperty(ref _displayBirthDateFormatError, value);
                RaisePropertyChanged(() => DisplayBirthDateFormatError);
            }
        }

        public bool DisplayPermissionError
        {
            get => _displayPermissionError;
            set
            {
                SetProperty(ref _displayPermissionError, value);
                RaisePropertyChanged(() => DisplayPermissionError);
            }
        }

        public bool DisplaySmsPasscodeError
        {
            get => _displaySmsPasscodeError;
            set
            {
                SetProperty(ref _displaySmsPasscodeError, value);
                RaisePropertyChanged(() => DisplaySmsPasscodeError);
            }
        }

        public bool DisplayAhvFormatError
        {
            get => _displayAhvFormatError;
            set
            {
                SetProperty(ref _displayAhvFormatError, value);
                RaisePropertyChanged(() => DisplayAhvFormatError);
            }
        }
        /// <summary>
        /// True only when all three inputs are non-empty and their last validation passed. An Ahv
        /// equal to the prefix followed by a dot counts as empty, as does a FormattedBirthDate that
        /// formatting left empty. The validity flags are plain fields, so this value stays current
        /// only because each command raises a change for it after updating one.
        /// </summary>
        public virtual bool IsActivationEnabled => !string.IsNullOrEmpty(BirthDate) && (!string.IsNullOrEmpty((Ahv))) && (!Ahv.Equals(PatientConstants.AhvNumberPrefix + ".")) && !string.IsNullOrEmpty(FormattedBirthDate) && _ahvValidity && _birthDateValidity && !string.IsNullOrEmpty(SmsPasscode) && _smsPasscodeValidity;
        /// <summary>
        /// Treats an empty birth date as valid, so no hint shows before input. It checks format
        /// only and ignores _birthDateValidity.
        /// </summary>
        public bool IsBirthDateValid => string.IsNullOrEmpty(BirthDate) || ExtensionMethods.ValidateBirthDateFormat(BirthDate);

        public IAccessPermissionService PermissionService => _permissionService;

        public IPatientUserDataService PatientUserDataService => _patientUserDataService;

        #endregion

        #region Commands

        /// <summary>
        /// Silent variant run from the SmsPasscode setter; the Check counterpart below also sets
        /// the error flag.
        /// </summary>
        public ICommand InternalValidateSmsPasscodeCommand => _internalValidateSmsPasscodeCommand ??= new MvxCommand(() =>
        {
            _smsPasscodeValidity = ViewModelHelpers.ValidateSmsPasscode(SmsPasscode);
            RaisePropertyChanged(nameof(IsActivationEnabled));
        });

        public ICommand CheckSmsPasscodeCommand => _checkSmsPasscodeCommand ??= new MvxCommand(() =>
        {
            _smsPasscodeValidity = ViewModelHelpers.ValidateSmsPasscode(SmsPasscode);
            DisplaySmsPasscodeError = !_smsPasscodeValidity;
            RaisePropertyChanged(nameof(IsActivationEnabled));
        });

        public ICommand CheckAhvCommand => _checkAhvCommand ??= new MvxCommand(() =>
        {
            _ahvValidity = ExtensionMethods.ValidateAhvFormat(_ahv);
            DisplayAhvFormatError = !_ahvValidity;
            RaisePropertyChanged(() => IsActivationEnabled);
        });

        public ICommand InternalValidateAhvCommand => _internalValidateAhvCommand ??= new MvxCommand(() =>
        {
            _ahvValidity = ExtensionMethods.ValidateAhvFormat(_ahv);
            RaisePropertyChanged(() => IsActivationEnabled);
        });

        /// <summary>
        /// Clears only the permission error, by writing the field and raising the change directly;
        /// the other error flags are left as they are.
        /// </summary>
        public ICommand CleanCommand => _cleanCommand ??= new MvxCommand(() =>
        {
            _displayPermissionError = false;
            RaisePropertyChanged(() => DisplayPermissionError);
        });

        /// <summary>
        /// Virtual so a screen can add its own rules; the override is what the add commands run
        /// when the form is incomplete. It also raises IsBirthDateValid so the view refreshes its
        /// format hint.
        /// </summary>
        public virtual ICommand CheckBirthDateCommand => _checkBirthDateCommand ??= new MvxCommand(() =>
        {
            _birthDateValidity = ExtensionMethods.ValidateBirthDateFormat(_birthDate);
            FormattedBirthDate = ExtensionMethods.FormatPermissionBirthDate(_birthDate);
            DisplayBirthDateFormatError = !_birthDateValidity;
            RaisePropertyChanged(nameof(IsActivationEnabled));
            RaisePropertyChanged(nameof(IsBirthDateValid));
        });

        public ICommand InternalValidateBirthDateCommand => _internalValidateBirthDateCommand ??= new MvxCommand(() =>
        {
            _birthDateValidity = ExtensionMethods.ValidateBirthDateFormat(_birthDate);
            FormattedBirthDate = ExtensionMethods.FormatPermissionBirthDate(_birthDate);
            RaisePropertyChanged(nameof(IsActivationEnabled));
        });

        #endregion

        #region Methods
        /// <summary>
        /// Builds the success alert from localized texts stored under the
        /// AccessPermissionWithTokenViewModel name, and hands action to the dialog service together
        /// with the button text.
        /// </summary>
        public void SuccessPopUpAuth(Action action)
        {
            string title = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                          string.Empty,
                          nameof(AccessPermissionWithTokenViewModel),
                          "SuccessPopUpTitle");
            string message = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                          string.Empty,
                          nameof(AccessPermissionWithTokenViewModel),
                          "SuccessPopUpBodyMessage");
            string buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                           string.Empty,
                           nameof(AccessPermissionWithTokenViewModel),
                           "SuccessPopUpButton");

            Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, message, buttonText, action);
        }

        /// <summary>
        /// Declared async void, so callers such as the success alert callback cannot await it or
        /// observe its failure; control returns to the caller at the first await.
        /// </summary>
        public async void GoPatientsListOrOrdersList()
        {
            await Mvx.IoCProvider.Resolve<ICommonNavigationService>().FromHomePageNavigationAsync();
        }

        /// <summary>
        /// Resolves SmsPasscode through the service and returns the response only when it is
        /// neither expired nor unlocked. Every path clears IsBusy, so callers that get null simply
        /// stop. A null response marks the passcode as wrong, while Expired and Unlocked show an
        /// alert instead of setting an error flag.
        /// </summary>
        protected async Task<ShortCodeResponse> ValidateShortCode()
        {
            ShortCodeResponse shortCodeResponse = await PermissionService.GetShortCodeAsync(SmsPasscode);
            if (shortCodeResponse == null)
            {
                IsBusy = false;
                DisplaySmsPasscodeError = true;
                return null;
            }
            else
            {
                if (shortCodeResponse.AccessPermissionState == AccessPermissionState.Expired)
                {
                    var title = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                                             string.Empty,
                                            nameof(AccessPermissionWithTokenViewModel),
                                            "ExpiredTokenPopUpTitle");
                    var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                                            string.Empty,
                                            nameof(AccessPermissionWithTokenViewModel),
                                            "ExpiredToken");

                    var buttonText = CommonCoreApp.LocalizationProvider.GetText(string.Empty, nameof(Connectivity), nameof(Connectivity.OK));
                    // The alert is shown through InvokeOnMainThread because dialog work belongs on
                    // the UI thread.
                    InvokeOnMainThread(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText));
                    IsBusy = false;
                    return null;
                }
                else if (shortCodeResponse.AccessPermissionState == AccessPermissionState.Unlocked)
                {
                    var title = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                            string.Empty,
                           nameof(AccessPermissionWithTokenViewModel),
                           "ExpiredTokenPopUpTitle");
                    var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText(
                                            string.Empty,
                                           nameof(AccessPermissionWithTokenViewModel),
                                           "AlreadyUsedToken");

                    var buttonText = CommonCoreApp.LocalizationProvider.GetText(string.Empty, nameof(Connectivity), nameof(Connectivity.OK));
                    InvokeOnMainThread(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, bodyMessage, buttonText));
                    IsBusy = false;
                    return null;

                }

                // Any other state is accepted and returned, so the caller can use its
                // AccessPermissionId.
                IsBusy = false;
                return shortCodeResponse;
            }
        }

        /// <summary>
        /// Sets IsServerError before the base handler runs, so the add commands can skip showing a
        /// permission error after a connection failure.
        /// </summary>
        public override void OnConnectionErrorAsync()
        {
            IsServerError = true;
            base.OnConnectionErrorAsync();
        }
        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Assigning through the setters re-runs each silent validation. The validity flags
            // then reflect empty input, and IsActivationEnabled turns false.
            BirthDate = string.Empty;
            Ahv = string.Empty;
            SmsPasscode = string.Empty;
            DisplayPermissionError = false;
            DisplayAhvFormatError = false;
            DisplayBirthDateFormatError = false;
            DisplaySmsPasscodeError = false;
            MinimumAgeResponse minimumAgeResponse = PermissionService.GetMinimumAge();
            // The property pattern takes MinimumAge only when it is a non-empty string. A null
            // response, or a null or empty value, falls back to PatientConstants.AgeLimitMask.
            AgeLimit = minimumAgeResponse?.MinimumAge switch { { Length: >0} minimumAge => minimumAge, _ => PatientConstants.AgeLimitMask };
        }
        #endregion
    }
}
