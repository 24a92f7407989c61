/*
 * Screen where the user confirms a phone number; the field is prefilled with the current number
 * and can be edited. OnNavigatedTo loads and formats the stored number and seeds
 * ConfirmPhoneNumber from it. DoShortCodeValidation refreshes the validation properties, requests
 * an SMS challenge for the confirmed number and navigates to
 * ChangePhoneNumberConfirmationViewModel with its own title. GoBackCommand leaves the flow and
 * clears the entry, so the next visit is prefilled again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public class ConfirmPhoneNumberViewModel : PatientBaseViewModel<IDictionary<string, string>>, IConfirmPhoneNumberViewModel
    {
        IPhoneNumberService _phoneNumberService;

        public ConfirmPhoneNumberViewModel(IPhoneNumberService phoneNumberService)
        {
            _phoneNumberService = phoneNumberService;
        }

        public override string ScreenName => "ConfirmPhoneNumber_Screen";

        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ConfirmPhoneNumberViewModel", "Title");

        private string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value);
                RaisePropertyChanged(nameof(PhoneNumber));
            }
        }

        /// <summary>
        /// Compares the raw strings without FormatPhoneNumber, unlike the identical-number check in
        /// ConfirmPhoneErrorMessage.
        /// </summary>
        public bool IsIdenticalPhoneNumber
        {
            get
            {
                return PhoneNumber == ConfirmPhoneNumber;
            }
        }

        public bool IsValidConfirmPhoneNumber
        {
            get
            {
                // The initial mask and a lone "+" are accepted here, so this flag does not mark
                // them as badly formatted; IsConfirmationValid still rejects them.
                return ViewModelHelpers.isValidPhoneNumber(ConfirmPhoneNumber) || ConfirmPhoneNumber == PatientConstants.PhoneNumberInitialMask || ConfirmPhoneNumber == "+";
            }
        }

        private string _confirmPhoneNumber;
        public string ConfirmPhoneNumber
        {
            get { return _confirmPhoneNumber; }

            set
            {
                // There is no SetProperty and no equality check, so every assignment, even of the
                // same value, raises the dependent properties and the number itself.
                _confirmPhoneNumber = value;
                RaisePropertyChanged(nameof(IsValidConfirmPhoneNumber));
                RaisePropertyChanged(nameof(ConfirmPhoneErrorMessage));
                RaisePropertyChanged(nameof(IsConfirmationValid));
                RaisePropertyChanged(nameof(ConfirmPhoneNumber));
            }
        }

        public bool IsConfirmationValid => !string.IsNullOrEmpty(ConfirmPhoneNumber) && IsValidConfirmPhoneNumber && (ConfirmPhoneNumber != PatientConstants.PhoneNumberInitialMask && ConfirmPhoneNumber != "+");

        public string ConfirmPhoneErrorMessage
        {
            get
            {

                try
                {
                    var toastMessages = new List<string>();
                    // This check has no exemption for empty or placeholder input, unlike the one
                    // in ChangePhoneNumberViewModel, so those values also produce the format
                    // message.
                    if (!ViewModelHelpers.isValidPhoneNumber(ConfirmPhoneNumber))
                    {
                        toastMessages.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberViewModel", "ErrorFormatPhoneNumber"));
                    }

                    // Compares the formatted forms; a null from FormatPhoneNumber on the confirmed
                    // number counts as not identical.
                    if (ViewModelHelpers.FormatPhoneNumber(ConfirmPhoneNumber)?.Equals(ViewModelHelpers.FormatPhoneNumber(PhoneNumber)) ?? false)
                    {
                        toastMessages.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberViewModel", "ErrorIdenticalPhoneNumber"));
                    }

                    // Returns an empty string when no check fails, or else the messages separated
                    // by CRLF.
                    return string.Join("\r\n", toastMessages);
                }
                catch (Exception exception)
                {
                    // A failure while building the text is reported and yields no message.
                    Crashes.TrackError(exception);
                    return string.Empty;
                }
            }
        }

        private bool _isLoading;
        public bool IsLoading
        {
            get
            {
                return _isLoading;
            }
            set
            {
                // Notification fires only on a real change.
                if (value != _isLoading)
                {
                    _isLoading = value;
                    RaisePropertyChanged(() => IsLoading);
                }
            }
        }

        private ICommand _checkConfirmPhoneCommand;

        public ICommand CheckConfirmPhoneCommand
        {
            get
            {
                if (_checkConfirmPhoneCommand == null)
                {
                    // Only re-announces computed properties and changes no state, so the view
                    // re-reads validity and error text for the current entry.
                    _checkConfirmPhoneCommand = new MvxCommand(() =>
                    {
                        RaisePropertyChanged(nameof(IsValidConfirmPhoneNumber));
                        RaisePropertyChanged(nameof(IsConfirmationValid));
                        RaisePropertyChanged(nameof(ConfirmPhoneErrorMessage));
                    });
                }
                return _checkConfirmPhoneCommand;
            }
        }

        private IMvxAsyncCommand _doShortCodeValidation;

        public IMvxAsyncCommand DoShortCodeValidation
        {
            get
            {
                if (_doShortCodeValidation == null)
                {
                    _doShortCodeValidation = new MvxAsyncCommand(() => Task.Run(async () =>
                    {
                        // Validity is refreshed before IsBusy is set, and the busy span covers the
                        // check as well, so IsBusy is raised even when the entry is invalid and
                        // nothing is sent.
                        CheckConfirmPhoneCommand.Execute(null);
                        IsBusy = true;
                        try
                        {
                            // An invalid entry simply ends the command, with no error and no
                            // navigation.
                            if (IsConfirmationValid)
                            {
                                //update phone number
                                await _phoneNumberService.GetPhoneNumberChallenge(ConfirmPhoneNumber);
                                // This title key differs from the one ChangePhoneNumberViewModel
                                // passes, so the shared confirmation screen has a different title
                                // when reached from here.
                                IDictionary<string, string> parameters = new Dictionary<string, string>() { { "Title", PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberConfirmationViewModel", "ConfirmPhoneNumberTitle") } };
                                await NavigationService.Navigate<ChangePhoneNumberConfirmationViewModel, IDictionary<string, string>>(parameters);
                            }
                        }
                        finally
                        {
                            IsBusy = false;
                        }
                    }));
                }
                return _doShortCodeValidation;
            }
        }

        private IMvxAsyncCommand _goBackCommand;
        public IMvxAsyncCommand GoBackCommand
        {
            get
            {
                if (_goBackCommand == null)
                {
                    // The command parameter is ignored.
                    _goBackCommand = new MvxAsyncCommand(item => Task.Run(async () =>
                    {
                        GoHome();
                        // Clearing the entry makes OnNavigatedTo prefill it again from the stored
                        // number on the next visit.
                        ConfirmPhoneNumber = string.Empty;
                        await NavigationService.Close(this);
                    }));
                }
                return _goBackCommand;
            }
        }

        public override async void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            IsLoading = true;
            IsBusy = true;
            try
            {
                var phoneNumber = await _phoneNumberService.GetPhoneCurrentNumber();
                // A null response or an empty Mobile keeps the previous PhoneNumber.
                PhoneNumber = phoneNumber != null && !String.IsNullOrEmpty(phoneNumber.Mobile)
                    ? ViewModelHelpers.FormatPhoneNumber(phoneNumber?.Mobile)
                    : PhoneNumber;

                // PhoneNumber has already been updated above. An empty entry, or one equal to that
                // number, is replaced by the stored number, for example "" becomes the formatted
                // stored number. A different number the user typed is kept.
                ConfirmPhoneNumber = String.IsNullOrEmpty(ConfirmPhoneNumber) || (ConfirmPhoneNumber == PhoneNumber) ? PhoneNumber : ConfirmPhoneNumber;
            }
            catch (Exception exception)
            {
                Crashes.TrackError(exception);
            }
            finally
            {
                IsBusy = false;
                IsLoading = false;
            }
        }
    }
}
