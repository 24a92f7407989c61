/*
 * Builds the login-method selection screen. On first navigation it asks the fingerprint
 * availability service which biometric type the device supports and reads the saved password and
 * current login method from the user data service. It then fills Methods with a Password row and
 * at most one biometric row. Biometric rows are enabled only when a password is stored; otherwise
 * a platform-specific warning is shown. Tapping an enabled row writes the choice back to the user
 * data service through SelectedMethod and then marks only the matching row as selected.
 */
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.Services.Fingerprint;
using CommonCore.Services.Interface;
using CommonCore.Services.Fingerprint.Interfaces;
using CommonCore.ViewModels.Interface;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using MvvmCross.Commands;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonLoginMethodViewModel : CommonBaseViewModel, ICommonLoginMethodViewModel
    {
        private readonly ICommonFingerprintAvailabilityService _commonFingerprintAvailabilityService;
        private readonly ICommonUserDataService _commonUserDataService;
        private readonly IEssentialService _essentialService;

        /// <summary>
        /// Checked by OnNavigatedTo to skip rebuilding the list; it is protected and is not set
        /// anywhere in this class.
        /// </summary>
        protected bool onNavigatedToCalled;
        private LoginMethod _selectedMethod;
        private string _warningBiometricDescription;
        private bool _isVisibleWarningBiometricDescription;
        private ObservableCollection<ISelectableItem<LoginMethod>> _methods;
        private IMvxAsyncCommand<ISelectableItem<LoginMethod>> _selectedItemCommand;

        /// <summary>
        /// True when a last username is stored; a null or empty string counts as no account.
        /// </summary>
        public bool IsAnyAccountRegistered
        {
            get { return !string.IsNullOrEmpty(this._commonUserDataService.LastUsername); }
        }


        public override string ScreenName => "LoginMethod_Screen";

        public override System.Func<string> ViewTitleFunc => () =>
        {
            return CommonCoreApp.LocalizationProvider.GetText("", "LoginMethodViewModel", "LoginMethodTitle");
        };

        public LoginMethod SelectedMethod
        {
            get => _selectedMethod;
            // The setter also writes to the user data service, so the next OnNavigatedTo reads
            // this value back as the preselected row.
            set
            {
                _selectedMethod = value;
                _commonUserDataService.LoginMethod = value;
                RaisePropertyChanged(nameof(SelectedMethod));
            }
        }

        public string WarningBiometricDescription
        {
            get => _warningBiometricDescription;
            set
            {
                _warningBiometricDescription = value;
                RaisePropertyChanged(nameof(WarningBiometricDescription));
            }
        }

        public bool IsVisibleWarningBiometricDescription
        {
            get => _isVisibleWarningBiometricDescription;
            set
            {
                _isVisibleWarningBiometricDescription = value;
                RaisePropertyChanged(nameof(IsVisibleWarningBiometricDescription));
            }
        }

        public CommonLoginMethodViewModel(ICommonFingerprintAvailabilityService commonFingerprintAvailabilityService, ICommonUserDataService commonUserDataService, IEssentialService essentialService)
        {
            _commonFingerprintAvailabilityService = commonFingerprintAvailabilityService;
            _commonUserDataService = commonUserDataService;
            _essentialService = essentialService;

        }

        public ObservableCollection<ISelectableItem<LoginMethod>> Methods
        {
            get => _methods;
            set
            {
                _methods = value;
                RaisePropertyChanged(nameof(Methods));
            }
        }

        /// <summary>
        /// Created on first access and then reused. The body runs on the thread pool, so the
        /// property setters and change notifications fire off the calling thread. Taps on disabled
        /// rows, such as a biometric row with no saved password, do nothing.
        /// </summary>
        public IMvxAsyncCommand<ISelectableItem<LoginMethod>> SelectedItemCommand => _selectedItemCommand ??
            (_selectedItemCommand = new MvxAsyncCommand<ISelectableItem<LoginMethod>>((item) => Task.Run(() =>
             {
                 if (item.Enabled)
                 {
                     SelectedMethod = item.Item;
                     // Passes the value just stored, so every row's Selected flag is recomputed
                     // against the new choice.
                     selectMethod(SelectedMethod);
                 }
             })));

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // The base handler always runs; only the list rebuild is skipped.
            if (onNavigatedToCalled) return;

            // Task.Run moves the await onto the thread pool, so its continuation does not need the
            // blocked calling context. Wait then holds the caller until the biometric type is
            // known.
            Task<AuthenticationType> task = Task.Run(async () => await _commonFingerprintAvailabilityService.CheckFingerprintAvailabilityTypeAsync(true));
            task.Wait();
            AuthenticationType biometricAvilability = task.Result;
            // Any non-empty stored password counts as saved; biometric rows depend on this flag.
            bool isPasswordSaved = !string.IsNullOrEmpty(this._commonUserDataService.Password);
            LoginMethod loginMethod = this._commonUserDataService.LoginMethod;
            GetLoginMethods(biometricAvilability, isPasswordSaved, loginMethod);
        }

        private void GetLoginMethods(AuthenticationType biometricAvilability, bool isPasswordSaved, LoginMethod loginMethod)
        {
            string warningString = string.Empty;
            // Selects the warning text. On iOS, Face gives FaceIdWarning and any other type gives
            // FingerprintWarning. Every non-iOS platform gets BiometricWarningAndroid regardless
            // of type.
            if (_essentialService.GetDevicePlatform() == Platform.iOS)
            {
                if (biometricAvilability == AuthenticationType.Face)
                {
                    warningString = CommonCoreApp.LocalizationProvider.GetText("", "LoginMethodSelectionViewModel", "FaceIdWarning");
                }
                else
                {
                    warningString = CommonCoreApp.LocalizationProvider.GetText("", "LoginMethodSelectionViewModel", "FingerprintWarning");
                }
            }
            else
            {
                warningString = CommonCoreApp.LocalizationProvider.GetText("", "LoginMethodSelectionViewModel", "BiometricWarningAndroid");
            }

            // The Password row is always first and always enabled. It is selected only if it
            // matches the stored method.
            Methods = new ObservableCollection<ISelectableItem<LoginMethod>>()
                {
                    new GenericMethodRowViewModel<LoginMethod>()
                    {
                        Name = CommonLoginMethodHelpers.ToLocalizedName(LoginMethod.Password),
                        Item = LoginMethod.Password,
                        Selected = loginMethod == LoginMethod.Password,
                        Enabled = true,
                        IsDescriptionVisible = false,

                    },
                };
            // Fingerprint and Face are checked separately against one value, so at most one
            // biometric row is added. Its Enabled expression reduces to isPasswordSaved. For
            // example, Fingerprint with no stored password gives a row that is shown but disabled,
            // with the warning visible.
            if (biometricAvilability == AuthenticationType.Fingerprint)
            {
                Methods.Add(new GenericMethodRowViewModel<LoginMethod>()
                {
                    Name = CommonLoginMethodHelpers.ToLocalizedName(LoginMethod.Fingerprint),
                    Item = LoginMethod.Fingerprint,
                    Selected = loginMethod == LoginMethod.Fingerprint,
                    Enabled = biometricAvilability == AuthenticationType.Fingerprint & isPasswordSaved,
                    IsDescriptionVisible = !isPasswordSaved,
                    Description = warningString,

                });
            }

            if (biometricAvilability == AuthenticationType.Face)
            {
                Methods.Add(new GenericMethodRowViewModel<LoginMethod>()
                {
                    Name = CommonLoginMethodHelpers.ToLocalizedName(LoginMethod.FaceId),
                    Item = LoginMethod.FaceId,
                    Selected = loginMethod == LoginMethod.FaceId,
                    Enabled = biometricAvilability == AuthenticationType.Face & isPasswordSaved,
                    IsDescriptionVisible = !isPasswordSaved,
                    Description = warningString,
                });
            }

            // The screen-level warning mirrors the text and visibility used on the biometric row
            // descriptions.
            WarningBiometricDescription = warningString;
            IsVisibleWarningBiometricDescription = !isPasswordSaved;

            // Notifies again after the Add calls, because the Methods setter fired before the
            // biometric row was added.
            RaisePropertyChanged(nameof(Methods));
        }

        /// <summary>
        /// Does nothing before the list is built. Rows are compared by Item, and each LoginMethod
        /// appears at most once, so at most one row ends up selected.
        /// </summary>
        private void selectMethod(LoginMethod selectedMethod)
        {
            if (_methods != null)
            {
                foreach (ISelectableItem<LoginMethod> item in _methods)
                {
                    item.Selected = item.Item == selectedMethod;
                }
                RaisePropertyChanged(nameof(Methods));
            }
        }
    }
}
