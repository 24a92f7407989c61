/*
 * Second step of a phone number change: the user types the SMS short code, which is re-validated
 * on every edit, and DoConfirmation sends it to IPhoneNumberService.UpdatePhoneNumber. A null or
 * non-success response sets DisplayShortCodeError, while success shows a localized alert whose
 * button calls GoHome. Both phone number screens in this document navigate here with a "Title"
 * parameter, which Prepare copies into Title. OnNavigatedTo clears the code and the error each
 * time the screen appears.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore;
using CommonCore.Common;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public class ChangePhoneNumberConfirmationViewModel : PatientBaseViewModel<IDictionary<string, string>>, IChangePhoneNumberConfirmationViewModel
    {
        IPhoneNumberService _phoneNumberService;

        public ChangePhoneNumberConfirmationViewModel(IPhoneNumberService phoneNumberService)
        {
            _phoneNumberService = phoneNumberService;
        }

        public override string ScreenName => "ChangePhoneNumber_Screen";

        public override Func<string> ViewTitleFunc => () => Title;

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                SetProperty(ref _title, value);
                RaisePropertyChanged(nameof(Title));
            }
        }

        /// <summary>
        /// Result of the last ValidateSmsPasscode call on ShortCode; it gates IsConfirmationEnabled
        /// but is not bound itself.
        /// </summary>
        private bool _shortCodeValidity;
        private string _shortCode;

        public string ShortCode
        {
            get { return _shortCode; }
            set
            {
                SetProperty(ref _shortCode, value);
                RaisePropertyChanged(nameof(ShortCode));
                // Each edit re-validates silently, so the confirm button follows the typed code
                // without showing an error while the user is still typing.
                InternalValidateShortCodeCommand.Execute(null);
            }
        }

        private bool _displayShortCodeError;

        public bool DisplayShortCodeError
        {
            get { return _displayShortCodeError; }
            set
            {
                SetProperty(ref _displayShortCodeError, value);
                RaisePropertyChanged(nameof(DisplayShortCodeError));
            }
        }

        /// <summary>
        /// True only when the code is non-empty and passed its last validation. Only the two
        /// validation commands raise this name, so ShortCode's setter relies on
        /// InternalValidateShortCodeCommand to refresh it.
        /// </summary>
        public virtual bool IsConfirmationEnabled => !string.IsNullOrEmpty(ShortCode) && _shortCodeValidity;

        private IMvxAsyncCommand _doConfirmation;

        public IMvxAsyncCommand DoConfirmation
        {
            get
            {
                if (_doConfirmation == null)
                {
                    // The request runs on a thread-pool task; only the alert is marshalled back
                    // with InvokeOnMainThread.
                    _doConfirmation = new MvxAsyncCommand(() => Task.Run(async () =>
                    {
                        IsBusy = true;
                        var response = await _phoneNumberService.UpdatePhoneNumber(ShortCode);
                        // A null or non-success response shows the short-code error, and a
                        // successful one clears it.
                        DisplayShortCodeError = response is null || response is not { StateResponse: RestResponseState.Success };
                        IsBusy = false;
                        // Only a Success state opens the alert; for any other outcome the user
                        // stays on this screen with the error visible.
                        if (response is { StateResponse: RestResponseState.Success })
                        {
                            InvokeOnMainThread(() =>
                            {
                                var title = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberConfirmationViewModel", "TitlePopUp");
                                var message = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberConfirmationViewModel", "ConfirmationChangedMobileNo");
                                var acceptButtonTitle = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberConfirmationViewModel", "SuccessPopUpButton");
                                // The alert service is resolved from the IoC container at the
                                // moment of use, and GoHome runs only when the user presses the
                                // accept button.
                                MvvmCross.Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(title, message, acceptButtonTitle, () =>
                                {
                                    GoHome();
                                });
                            });
                        }
                    }));
                }
                return _doConfirmation;
            }
        }
    
        private ICommand _checkSmsPasscodeCommand;

        public ICommand CheckSmsPasscodeCommand
        {
            get
            {
                if (_checkSmsPasscodeCommand == null)
                {
                    _checkSmsPasscodeCommand = new MvxCommand(() =>
                    {
                        // Unlike InternalValidateShortCodeCommand, this command also updates
                        // DisplayShortCodeError, so it is the variant that reveals a failed check
                        // to the user.
                        _shortCodeValidity = ViewModelHelpers.ValidateSmsPasscode(ShortCode);
                        DisplayShortCodeError = !_shortCodeValidity;
                        RaisePropertyChanged(nameof(IsConfirmationEnabled));
                    });
                }
                return _checkSmsPasscodeCommand;
            }
        }

        private ICommand _internalValidateShortCodeCommand;
        public ICommand InternalValidateShortCodeCommand
        {
            get
            {
                if (_internalValidateShortCodeCommand == null)
                {
                    _internalValidateShortCodeCommand = new MvxCommand(() =>
                    {
                        _shortCodeValidity = ViewModelHelpers.ValidateSmsPasscode(ShortCode);
                        RaisePropertyChanged(nameof(IsConfirmationEnabled));
                    });
                }
                return _internalValidateShortCodeCommand;
            }
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Setting ShortCode runs the internal validation and leaves IsConfirmationEnabled
            // false because the code is empty. The error flag is then cleared explicitly, since
            // that path does not touch it.
            ShortCode = string.Empty;
            DisplayShortCodeError = false;
        }

        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            // Title changes only when the caller supplied one; otherwise it keeps its previous
            // value.
            if (parameters.ContainsKey("Title"))
                Title = parameters[nameof(Title)];
        }
    }
}
