/*
 * First step of changing the phone number: OnNavigatedTo loads and formats the current number, and
 * the user then enters a new one. DoShortCodeValidation requests an SMS challenge for the new
 * number and then navigates to ChangePhoneNumberConfirmationViewModel. AnyPress records whether
 * the user has tried to proceed. Until it is set, an empty entry counts as valid and produces no
 * empty-field error, so the form is not flagged on first display. Validity, the identical-number
 * check and the combined error text are computed properties, which CheckNewPhoneCommand and the
 * setters re-announce to the view.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace PatientsCore
{
    public class ChangePhoneNumberViewModel : PatientBaseViewModel<IDictionary<string, string>>, IChangePhoneNumberViewModel
    {
        IPhoneNumberService _phoneNumberService;
        
        public ChangePhoneNumberViewModel(IPhoneNumberService phoneNumberService)
        {
            _phoneNumberService = phoneNumberService;
        }

        public override async void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Both flags are cleared in the finally block, so a failed lookup does not leave the
            // screen loading; the exception is only reported through App Center Crashes.
            IsLoading = true;
            IsBusy = true;
            try
            {
                var phoneNumber = await _phoneNumberService.GetPhoneCurrentNumber();
                // Numbers from the service are normalized with FormatPhoneNumber, so comparisons
                // with the user's input use the same form. A null response or an empty Mobile
                // keeps whatever PhoneNumber already held.
                if(phoneNumber != null && !String.IsNullOrEmpty(phoneNumber.Mobile))
                {
                    PhoneNumber = ViewModelHelpers.FormatPhoneNumber(phoneNumber?.Mobile);
                } else
                {
                    PhoneNumber = PhoneNumber;
                }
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
            // Resetting AnyPress on each visit hides the empty-number error again until the user
            // next tries to proceed.
            AnyPress = false;
        }

        /// <summary>
        /// Set by CheckNewPhoneCommand and DoShortCodeValidation; the setter raises the properties
        /// whose values depend on it.
        /// </summary>
        private bool _anyPress;
        public bool AnyPress
        {
            get
            {
                return _anyPress;
            }

            set
            {
                _anyPress = value;
                RaisePropertyChanged(nameof(IsValidNewPhoneNumber));
                RaisePropertyChanged(nameof(NewPhoneErrorMessage));
                RaisePropertyChanged(nameof(CheckNewPhoneCommand));
            }
        }

        public override string ScreenName => "ChangePhoneNumber_Screen";

        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "PhoneNumberTitle");

        private string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value);
                RaisePropertyChanged(nameof(PhoneNumber));
                RaisePropertyChanged(nameof(IsValidNewPhoneNumber));
            }
        }

        public bool IsValidNewPhoneNumber
        {
            get
            {
                // Two cases pass. The first is an untouched empty field, for example "" with
                // AnyPress false. The second is a non-empty number that ViewModelHelpers accepts
                // and that differs from the current one. The same empty field becomes invalid once
                // AnyPress is true.
                return (string.IsNullOrEmpty(NewPhoneNumber) && !AnyPress) || ((ViewModelHelpers.isValidPhoneNumber(NewPhoneNumber) && !IsIdenticalPhoneNumber && !string.IsNullOrEmpty(NewPhoneNumber)));
            }
        }
       
        private string _newPhoneNumber;
        public string NewPhoneNumber
        {
            get { return _newPhoneNumber; }

            set
            {
                SetProperty(ref _newPhoneNumber, value);
                RaisePropertyChanged(nameof(IsConfirmationValid));
                RaisePropertyChanged(nameof(NewPhoneNumber));
                RaisePropertyChanged(nameof(IsIdenticalPhoneNumber));
            }
        }

        public bool IsIdenticalPhoneNumber
        {

            get
            {
                // Both numbers go through FormatPhoneNumber before comparing, so differently typed
                // forms of one number count as identical; if either side is empty, the result is
                // false.
                return !string.IsNullOrEmpty(NewPhoneNumber) && !string.IsNullOrEmpty(PhoneNumber) && ViewModelHelpers.FormatPhoneNumber(NewPhoneNumber).Equals(ViewModelHelpers.FormatPhoneNumber(PhoneNumber));
            }
        }
        /// <summary>
        /// The initial mask and a lone "+" are rejected explicitly even though they are non-empty
        /// strings.
        /// </summary>
        public bool IsConfirmationValid => !string.IsNullOrEmpty(NewPhoneNumber) && IsValidNewPhoneNumber && (NewPhoneNumber != PatientConstants.PhoneNumberInitialMask && NewPhoneNumber != "+");

        public string NewPhoneErrorMessage
        {
            get
            {
                try
                {
                    var toastMessages = new List<string>();

                    // The format error is skipped for empty input and for the two placeholder
                    // values, which the empty-number check below reports once AnyPress is set.
                    if (!ViewModelHelpers.isValidPhoneNumber(NewPhoneNumber) && NewPhoneNumber != "+" && NewPhoneNumber != PatientConstants.PhoneNumberInitialMask && !string.IsNullOrEmpty(NewPhoneNumber))
                    {
                        toastMessages.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberViewModel", "ErrorFormatPhoneNumber"));
                    }

                    // The null-conditional makes a null formatted value count as not identical
                    // instead of throwing.
                    if (ViewModelHelpers.FormatPhoneNumber(NewPhoneNumber)?.Equals(ViewModelHelpers.FormatPhoneNumber(PhoneNumber)) ?? false)
                    {
                        toastMessages.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberViewModel", "ErrorIdenticalPhoneNumber"));
                    }

                    if (AnyPress)
                    {
                        if (NewPhoneNumber == "+" || NewPhoneNumber == PatientConstants.PhoneNumberInitialMask || string.IsNullOrEmpty(NewPhoneNumber))
                        {
                            toastMessages.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ChangePhoneNumberViewModel", "ErrorEmptyPhoneNumber"));
                        }
                    }

                    // Zero, one or more messages are joined with CRLF; when no check fails, the
                    // result is an empty string.
                    return string.Join("\r\n", toastMessages);
                }
                catch (Exception exception)
                {
                    // Any exception from the helpers or localization is reported with a screen tag
                    // and becomes an empty message, so the binding still gets a value.
                    Crashes.TrackError(exception, new Dictionary<string, string> {
                    {
                        "ChangePhoneNumber_Screen", "new_phone_number_exception"
                    }});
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
                // Change notification is raised only when the value actually changes.
                if (value != _isLoading)
                {
                    _isLoading = value;
                    RaisePropertyChanged(() => IsLoading);
                }
            }
        }

        private ICommand _checkNewPhoneCommand;

        public ICommand CheckNewPhoneCommand
        {
            get
            {
                if (_checkNewPhoneCommand == null)
                {
                    _checkNewPhoneCommand = new MvxCommand(() =>
                    {
                        // The AnyPress setter already raises IsValidNewPhoneNumber and
                        // NewPhoneErrorMessage; IsConfirmationValid is raised only here.
                        AnyPress = true;
                        RaisePropertyChanged(nameof(IsValidNewPhoneNumber));
                        RaisePropertyChanged(nameof(IsConfirmationValid));
                        RaisePropertyChanged(nameof(NewPhoneErrorMessage));
                    });
                }
                return _checkNewPhoneCommand;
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
                        // Setting AnyPress first makes an empty entry invalid, so
                        // IsConfirmationValid fails for it and the empty-number error can appear.
                        AnyPress = true;
                        if (IsConfirmationValid)
                        {
                            // Refreshes the bound validity and error properties before any network
                            // call.
                            CheckNewPhoneCommand.Execute(null);
                            if (IsIdenticalPhoneNumber)
                            {
                                return;
                            }
                            //update phone number
                            IsBusy = true;
                            // IsBusy is cleared in finally whether the challenge request or the
                            // navigation fails; exceptions are not caught here and propagate out
                            // of the task.
                            try
                            {
                                await _phoneNumberService.GetPhoneNumberChallenge(NewPhoneNumber);
                                // The next screen receives its title through the "Title" key,
                                // which ChangePhoneNumberConfirmationViewModel.Prepare reads.
                                IDictionary<string, string> parameters = new Dictionary<string, string>() { { "Title",  PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "PhoneNumberTitle") } };
                                await NavigationService.Navigate<ChangePhoneNumberConfirmationViewModel, IDictionary<string, string>>(parameters);
                            }
                            finally
                            {
                                IsBusy = false;
                            }

                        }
                    }));
                }
                return _doShortCodeValidation;
            }
        }
    }
}
