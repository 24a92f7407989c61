/*
 * Runs the final registration step using the email, phone number and password received through
 * navigation parameters. DoRegistrationWithNonce passes a caller-supplied nonce-to-token function
 * to the service's RegisterWithNonce. DoRegistration clears cookies and calls RegisterAsync with
 * the current DeviceToken. Both paths give the service GoToLoginCommand and GoBackCommand as
 * follow-ups and run the Action it returns on the main thread. GoToLoginCommand prepares the login
 * screen with the email and a flag marking that the user comes from registration.
 */
using CommonCore;
using CommonCore.Common;
using CommonCore.ViewModels.Interface;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using PatientsCore.ViewModels.Interface;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace PatientsCore
{
    public class RegistrationConfirmationViewModel : PatientBaseViewModel<IDictionary<string, string>>,
       IRegistrationConfirmationViewModel
    {
        private readonly IRegistrationService _registrationService;
        public RegistrationConfirmationViewModel(IRegistrationService registrationService)
        {
            _registrationService = registrationService;
        }

        public override string ScreenName
        {
            get
            {
                return "Registration_Confirmation_Screen";
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get
            {
                return () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationConfirmationViewModel", "Title");
            }
        }

        /// <summary>
        /// Copies each of the three keys only when it is present. Missing keys leave the matching
        /// property null.
        /// </summary>
        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            if (parameters.ContainsKey("Email"))
            {
                Email = parameters["Email"];
            }
            if (parameters.ContainsKey("PhoneNumber"))
            {
                PhoneNumber = parameters["PhoneNumber"];
            }
            if (parameters.ContainsKey("Password"))
            {
                Password = parameters["Password"];
            }
        }

        private string _email;

        /// <summary>
        /// Stored exactly as given. Unlike the password-reset screens, this setter does not
        /// lowercase the email.
        /// </summary>
        public string Email
        {
            get => _email;
            set
            {
                SetProperty(ref _email, value);
                RaisePropertyChanged("Email");
            }
        }

        private string _phoneNumber;

        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                SetProperty(ref _phoneNumber, value);
                RaisePropertyChanged("PhoneNumber");
            }
        }

        private string _password;

        public string Password
        {
            get => _password;
            set
            {
                SetProperty(ref _password, value);
                RaisePropertyChanged("Password");
            }
        }

        /// <summary>
        /// Only the DoRegistration path reads this value. Nothing in this view model sets it, so it
        /// keeps whatever an outside caller assigned.
        /// </summary>
        private string _deviceToken;

        public string DeviceToken
        {
            get => _deviceToken;
            set
            {
                SetProperty(ref _deviceToken, value);
                RaisePropertyChanged("DeviceToken");
            }
        }

        private IMvxAsyncCommand _goBackCommand;
        /// <summary>
        /// Closes this screen and keeps the busy flag set while the close is awaited.
        /// </summary>
        public IMvxAsyncCommand GoBackCommand => _goBackCommand ?? (_goBackCommand =
            new MvxAsyncCommand(async item =>
            {
                IsBusy = true;
                await NavigationService.Close(this);
                IsBusy = false;
            }));

        private IMvxAsyncCommand _goToLoginCommand;
        public IMvxAsyncCommand GoToLoginCommand => _goToLoginCommand ?? (_goToLoginCommand = new MvxAsyncCommand(async () =>
                                                                                                               {
                                                                                                                   IsBusy = true;

                                                                                                                   // prepare param for navigation
                                                                                                                   IDictionary<string, string> releventInfo = new Dictionary<string, string>
                                                                                                                   {
                                                                                                                       { "Email", Email }, {
                                                                                                                           "IsComingFromRegistrationScreen", bool.TrueString }
                                                                                                                   };
                                                                                                                   // The login view model is resolved through its
                                                                                                                   // interface and then prepared directly, so the
                                                                                                                   // resolved instance must be a LoginViewModel.
                                                                                                                   // Otherwise the cast gives null and the Prepare call
                                                                                                                   // fails.
                                                                                                                   IMvxViewModel viewModel = Mvx.IoCProvider.Resolve<ICommonLoginViewModel>();
                                                                                                                   (viewModel as ViewModels.Implementation.LoginViewModel).Prepare(releventInfo);
                                                                                                                   // Navigates to the instance that was already
                                                                                                                   // prepared, so the email and the
                                                                                                                   // "IsComingFromRegistrationScreen" flag are in place
                                                                                                                   // before the screen opens.
                                                                                                                   await NavigationService.Navigate(viewModel);

                                                                                                                   IsBusy = false;
                                                                                                               }));

        private IMvxAsyncCommand<Func<string, Task<string>>> _doRegistrationWithNonce;
        public IMvxAsyncCommand<Func<string, Task<string>>> DoRegistrationWithNonce => _doRegistrationWithNonce ?? (_doRegistrationWithNonce =
                                                   new MvxAsyncCommand<Func<string, Task<string>>>(async (function) =>
                                                   {
                                                       IsBusy = true;
                                                       // The service receives the token function and both
                                                       // follow-up commands and chooses which one the
                                                       // returned Action will use.
                                                       Action stateAction = await _registrationService.RegisterWithNonce(function, Email, Password, PhoneNumber, GoToLoginCommand, GoBackCommand);
                                                       // The busy flag is cleared before the returned
                                                       // Action runs, so any screen it opens does not
                                                       // inherit the busy state.
                                                       IsBusy = false;

                                                       InvokeOnMainThread(stateAction, true);
                                                   }));
        public string Nonce { get; set; }

        private IMvxAsyncCommand _doRegistration;
        public IMvxAsyncCommand DoRegistration => _doRegistration ?? (_doRegistration =
                                                        new MvxAsyncCommand(async () =>
                                                        {
                                                            IsBusy = true;
                                                            // Cookies are cleared before registering, so the
                                                            // request does not carry cookies left from an
                                                            // earlier session.
                                                            _registrationService.ClearCookies();
                                                            await RegisterAsync();

                                                            IsBusy = false;
                                                        }));

        /// <summary>
        /// Sets and clears IsBusy itself, so DoRegistration clearing it again afterwards has no
        /// further effect.
        /// </summary>
        private async Task RegisterAsync()
        {
            IsBusy = true;

            // Passes DeviceToken as it currently is, possibly null, and null for the final
            // argument.
            Action stateAction = await _registrationService.RegisterAsync(Email, Password, PhoneNumber, DeviceToken, GoToLoginCommand,
                                                                                          GoBackCommand, null);

            IsBusy = false;
            InvokeOnMainThread(stateAction, true);
        }
    }
}
