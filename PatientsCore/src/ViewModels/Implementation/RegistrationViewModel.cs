/*
 * Collects email, phone number, password, confirmation and terms agreement for sign-up, validates
 * them while the user types, and hands the first three to the confirmation screen. Each setter
 * stores its value, caches a validity flag in a private field and raises IsRegistrationValid. The
 * IsValid* properties recompute for display and treat an empty field as valid until AnyPress is
 * set, so a fresh form shows no errors. AnyPress is reset on navigation and set when submitting or
 * when IsRegistrationValid is read. The Check*Command commands re-raise validity and message
 * properties. DoRegistrationConfirmation either surfaces all errors or navigates with a
 * dictionary.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;
using Microsoft.AppCenter.Crashes;
using PatientsCore.ViewModels.Interface;
using System.Collections.Generic;
using CommonCore.ViewModels.Interface;
using System.Windows.Input;
using Microsoft.AppCenter.Analytics;
using CommonCore;
using System.Collections;

namespace PatientsCore.ViewModels.Implementation
{
    public class RegistrationViewModel : PatientBaseViewModel<IDictionary<string, string>>, IRegistrationViewModel
    {
        private bool _emailValidity;
        private bool _phoneNumberValidity;
        private bool _passwordValidity;
        private bool _passwordConfirmValidity;
        private bool _anyPress;

        private string _email;
        private string _phoneNumber;
        private string _password;
        private string _passwordConfirm;
        private bool _isTermsAndConditionsAgreed;



        private ICommand _checkEmailCommand;
        private ICommand _checkPhoneCommand;
        private ICommand _checkPasswordCommand;
        private ICommand _checkConfirmPasswordCommand;
        private IMvxAsyncCommand _doRegistrationConfirmation;

        /// <summary>
        /// The first pattern uses lookaheads to require a lowercase letter, an uppercase letter, a
        /// digit, a symbol from the listed set and at least 8 characters, with no upper bound. The
        /// second rejects any character outside letters, digits and that set. Example: "Abcdef1!"
        /// passes, "Abcdefg1" fails for lack of a symbol, and "Abcdef1!é" fails the second pattern.
        /// </summary>
        private Func<string, bool> _passwordMatch = pass =>
        {
            return Regex.Match(pass, @"^(?=.*[a-z])(?=.*[A-Z])(?=.*\d)(?=.*[ !#$%&()*+,-.\/\\:;<=>?@[\]^_{|}~]).{8,}$").Success && !(Regex.Match(pass, @"[^a-zA-Z0-9. !#$%&()*+,\-.\/\\:;<=>?@[\]^_{|}~]").Success);
        };

        public RegistrationViewModel()
        {

        }

        public override string ScreenName => "Registration_Screen";

        public override Func<string> ViewTitleFunc => () => PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "RegistrationTitle");
        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Resetting AnyPress raises all four IsValid* notifications, so empty fields show no
            // error again when the screen is entered.
            this.AnyPress = false;
        }
 
        /// <summary>
        /// The setter raises the four validity notifications on every assignment, even when the
        /// value is unchanged.
        /// </summary>
        public bool AnyPress
        {
            get => _anyPress;
            set
            {
                _anyPress = value;
                RaisePropertyChanged("IsValidPhoneNumber");
                RaisePropertyChanged("IsValidEmail");
                RaisePropertyChanged("IsValidPassword");
                RaisePropertyChanged("IsValidConfirmPassword");
            }
        }

        public string Email
        {
            get => _email;
            set
            {
                SetProperty(ref _email, value.ToLower(), nameof(Email));
                RaisePropertyChanged("Email");
                // The cached flag comes from IsValidEmail, which is true for an empty email while
                // AnyPress is false. IsRegistrationValid still requires a non-empty Email, so this
                // cannot let an empty address through.
                _emailValidity = IsValidEmail;
                RaisePropertyChanged("IsRegistrationValid");
            }
        }

        /// <summary>
        /// Example: empty before any press gives true (no error shown); after AnyPress it gives
        /// false; non-empty text depends only on the format check.
        /// </summary>
        public bool IsValidEmail =>
            (string.IsNullOrEmpty(Email) && !_anyPress) ||
            (ViewModelHelpers.isEmailValid(Email) &&
            !string.IsNullOrEmpty(Email));

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value, nameof(PhoneNumber));
                RaisePropertyChanged(nameof(PhoneNumber));
                // The cached flag uses only the strict format check, not the partial-input
                // allowances of IsValidPhoneNumber.
                _phoneNumberValidity = ViewModelHelpers.isValidPhoneNumber(PhoneNumber);
                RaisePropertyChanged("IsRegistrationValid");

            }

        }

        /// <summary>
        /// The mask, "+" and "+41 7" count as valid for display only, so partly typed input shows
        /// no error. They do not set _phoneNumberValidity, so they cannot pass IsRegistrationValid.
        /// </summary>
        public bool IsValidPhoneNumber
        {
            get
            {
                return (string.IsNullOrEmpty(PhoneNumber) && !_anyPress) ||
                        (
                        (
                            ViewModelHelpers.isValidPhoneNumber(PhoneNumber) ||
                            (PhoneNumber == PatientConstants.PhoneNumberInitialMask) ||
                            (PhoneNumber == "+") ||
                            (PhoneNumber == "+41 7")
                        ) && !string.IsNullOrEmpty(PhoneNumber));
            }
        }


        public string PhoneErrorMessage
        {
            get
            {
                // An empty number gets the registration "invalid" text; otherwise the format error
                // is read from the ChangePhoneNumberViewModel section.
                return string.IsNullOrEmpty(PhoneNumber) ? PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PhoneNumberInvalidError") : PatientCoreApp.PatientAppLocalizationProvider.GetText("ChangePhoneNumberViewModel", "ErrorFormatPhoneNumber");
            }
        }



        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value, nameof(Password));
                RaisePropertyChanged(nameof(Password));
                RaisePropertyChanged(nameof(IsValidPassword));
                RaisePropertyChanged(nameof(IsValidConfirmPassword));
                // A new password can break or restore the match with the confirmation, so both
                // cached flags are recomputed here.
                _passwordValidity = _passwordMatch(Password);
                _passwordConfirmValidity = PasswordConfirm == Password;
                RaisePropertyChanged("IsRegistrationValid");
            }
        }

        public bool IsValidPassword
        {
            get
            {
                // Every read also raises PasswordErrorMessage, so the message list refreshes
                // together with the validity state.
                RaisePropertyChanged("PasswordErrorMessage");
                // A null password is turned into an empty string before matching.
                return string.IsNullOrEmpty(Password) && !_anyPress ? true : _passwordMatch(Password == null ? string.Empty : Password);
            }
        }

        public string EmailErrorMessage
        {
            get
            {
                return string.IsNullOrEmpty(Email)
                    ? PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "ErrorEmptyEmail")
                    : PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "ErrorEmailInvalidFormat");
            }
        }

        public string PasswordErrorMessage
        {
            get
            {
                // Collects one localized line per failed rule, joined with CRLF. Example: "abc"
                // yields four lines: digit, uppercase, symbol and length missing.
                List<string> errors = new List<string>();

                if(string.IsNullOrEmpty(Password))
                {
                    errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordEnteringError"));
                }
                else
                {
                    if(!Regex.Match(Password, @"(.*\d)").Success)
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordDigitsMissing"));
                    }
                    if(!Regex.Match(Password, @"(.*[a-z])").Success)
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordLowerKeyMissing"));
                    }
                    if(!Regex.Match(Password, @"(.*[A-Z])").Success)
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordUpperKeyMissing"));
                    }
                    // The missing-symbol message is added only when no unaccepted character is
                    // present either, so a password with just a disallowed symbol gets the
                    // unaccepted-symbol message alone.
                    if(!Regex.Match(Password, @"(.*[ !#$%&()*+,-.\/\\:;<=>?@[\]^_{|}~])").Success
                        && !(Regex.Match(Password, @"[^a-zA-Z0-9. !#$%&()*+,\-.\/\\:;<=>?@[\]^_{|}~]").Success))
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordSpecialKeyMissing"));
                    }
                    if(Regex.Match(Password, @"[^a-zA-Z0-9. !#$%&()*+,\-.\/\\:;<=>?@[\]^_{|}~]").Success)
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordUnacceptedSpecialKey"));
                    }
                    // Unanchored, so any string of 8 or more characters matches; only passwords
                    // shorter than 8 characters get this message.
                    if(!Regex.Match(Password, @".{8,32}").Success)
                    {
                        errors.Add(PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordLengthMissing"));
                    }
                }
                return String.Join("\r\n", errors);
            }
        }

        public string PasswordConfirm
        {
            get => _passwordConfirm;
            set
            {
                SetProperty(ref _passwordConfirm, value, nameof(PasswordConfirm));
                RaisePropertyChanged(nameof(PasswordConfirm));
                RaisePropertyChanged(nameof(IsValidConfirmPassword));
                // Ordinary string equality; two nulls compare equal, but IsRegistrationValid
                // separately requires both fields to be non-empty.
                _passwordConfirmValidity = PasswordConfirm == Password;
                RaisePropertyChanged("IsRegistrationValid");
            }
        }

        public string ConfirmPasswordErrorMessage
        {
            get
            {
                return string.IsNullOrEmpty(PasswordConfirm)
                    ? PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "PasswordEnteringError")
                    : PatientCoreApp.PatientAppLocalizationProvider.GetText("RegistrationViewModel", "ErrorPasswordConfirmComplexity");
            }
        }

        public bool IsValidConfirmPassword
        {
            get
            {
                // Empty before any press counts as valid; otherwise it must be non-empty and equal
                // to Password.
                return string.IsNullOrEmpty(PasswordConfirm) && !_anyPress ? true : PasswordConfirm == Password && !string.IsNullOrEmpty(PasswordConfirm);
            }
        }

        public bool IsTermsAndConditionsAgreed
        {
            get => _isTermsAndConditionsAgreed;
            set
            {
                SetProperty(ref _isTermsAndConditionsAgreed, value, nameof(IsTermsAndConditionsAgreed));
                RaisePropertyChanged("IsRegistrationValid");
                
            }
        }

        /// <summary>
        /// Reading this property sets AnyPress, which raises all four validity notifications and
        /// switches empty fields to invalid. It also writes an information log entry on every read.
        /// The result combines non-empty checks, the cached flags and the terms agreement.
        /// </summary>
        public bool IsRegistrationValid
        {
            get
            {
                AnyPress = true;
                Logger.Log(LogLevel.Information, "Regsitration done");
                return !string.IsNullOrEmpty(Email) &&
                    !string.IsNullOrEmpty(PhoneNumber) &&
                    !string.IsNullOrEmpty(Password) &&
                    !string.IsNullOrEmpty(PasswordConfirm) &&
                    _emailValidity &&
                    _phoneNumberValidity &&
                    _passwordValidity &&
                    _passwordConfirmValidity &&
                    IsTermsAndConditionsAgreed;
            }
        }



        public ICommand CheckEmailCommand
        {
            // The check commands only re-raise notifications, so bound views re-query validity and
            // messages, typically when a field loses focus.
            get => _checkEmailCommand ??= new MvxCommand(() =>
            {
                RaisePropertyChanged(nameof(IsValidEmail));
                RaisePropertyChanged(nameof(IsRegistrationValid));
                RaisePropertyChanged(nameof(EmailErrorMessage));
            });
        }

        public ICommand CheckPhoneCommand
        {
            get => _checkPhoneCommand ??= new MvxCommand(() =>
            {
                RaisePropertyChanged(nameof(IsValidPhoneNumber));
                RaisePropertyChanged(nameof(IsRegistrationValid));
                RaisePropertyChanged(nameof(PhoneErrorMessage));
            });
        }

        public ICommand CheckPasswordCommand
        {
            get => _checkPasswordCommand ??= new MvxCommand(() =>
            {
                RaisePropertyChanged(nameof(IsValidPassword));
                RaisePropertyChanged(nameof(IsValidConfirmPassword));
                RaisePropertyChanged(nameof(IsRegistrationValid));
                RaisePropertyChanged(nameof(PasswordErrorMessage));
            });
        }

        public ICommand CheckConfirmPasswordCommand
        {
            get => _checkConfirmPasswordCommand ??= new MvxCommand(() =>
            {
                RaisePropertyChanged(nameof(IsValidConfirmPassword));
                RaisePropertyChanged(nameof(IsValidPassword));
                RaisePropertyChanged(nameof(IsRegistrationValid));
                RaisePropertyChanged(nameof(ConfirmPasswordErrorMessage));
            });
        }

        public IMvxAsyncCommand DoRegistrationConfirmation =>
        _doRegistrationConfirmation ??= new MvxAsyncCommand(async () =>
        {

            try
            {
                // AnyPress is set first so that empty fields count as invalid for this attempt.
                AnyPress = true;
                IsBusy = true;
                if (!IsRegistrationValid)
                {
                    // On failure all four checks are run so every field's error is shown at once,
                    // not just the first.
                    CheckEmailCommand.Execute(null);
                    CheckPhoneCommand.Execute(null);
                    CheckPasswordCommand.Execute(null);
                    CheckConfirmPasswordCommand.Execute(null);


                    IsBusy = false;
                    return;
                }


                // Only email, phone and password go to RegistrationConfirmationViewModel as its
                // navigation parameter; the terms agreement is not passed on.
                IDictionary<string, string> dict = new Dictionary<string, string>();
                dict.Add("Email", Email);
                dict.Add("PhoneNumber", PhoneNumber);
                dict.Add("Password", Password);
                await NavigationService.Navigate<RegistrationConfirmationViewModel, IDictionary<string,string>>(dict);
                

                IsBusy = false;
            }
            catch (Exception exc)
            {
                // Exceptions are only written to the console; IsBusy is cleared so the form can be
                // used again.
                Console.WriteLine(exc.Message);
                IsBusy = false;
            }
        });


    }
}
