/*
 * Runs the confirmation step of a password reset for an email received through navigation
 * parameters. Prepare copies that email in, and the setter lowercases it. DoFinishResetWithNonce
 * asks the reset service for a nonce, passes the nonce to a function supplied by the caller to get
 * a device token, and then calls DoResetAsync. DoFinishReset calls DoResetAsync directly with
 * whatever DeviceToken already holds. DoResetAsync gives the service the email, the token,
 * GoBackCommand and an action that opens the goodbye screen, then runs the returned state on the
 * main thread. Failures in the nonce path show a localized alert whose button runs GoBackCommand.
 */
using CommonCore;
using CommonCore.Common;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PatientsCore
{
    public class ForgetPasswordConfirmationViewModel : PatientBaseViewModel<IDictionary<string, string>>,
        IForgetPasswordConfirmationViewModel
    {
        /// <summary>
        /// Single service used both to fetch the nonce and to perform the reset.
        /// </summary>
        private readonly IResetPasswordService _forgetPasswordService;
        public ForgetPasswordConfirmationViewModel(IResetPasswordService forgetPasswordService)
        {
            _forgetPasswordService = forgetPasswordService;
        }

        public override string ScreenName
        {
            get
            {
                return "ForgetPassword_Confirmation_Screen";
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get
            {
                return () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordViewModel", "Title");
            }
        }

        /// <summary>
        /// Holds the lowercased email; it is sent to the reset service unchanged from here.
        /// </summary>
        private string _email;

        public string Email
        {
            get => _email;
            set
            {
                SetProperty(ref _email, value.ToLower());
                RaisePropertyChanged("Email");
            }
        }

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

        /// <summary>
        /// Holds the most recent nonce from the service. Only DoFinishResetWithNonce assigns it.
        /// </summary>
        public string Nonce { get; set; }

        private IMvxAsyncCommand<Func<string, Task<string>>> _doFinishResetWithNonce;
        /// <summary>
        /// The command parameter maps a nonce string to a device token asynchronously. The view
        /// supplies it, so the token is produced outside this view model.
        /// </summary>
        public IMvxAsyncCommand<Func<string, Task<string>>> DoFinishResetWithNonce => _doFinishResetWithNonce ?? (_doFinishResetWithNonce = new MvxAsyncCommand<Func<string, Task<string>>>(async function =>
                                                                                                            {
                                                                                                                // A single flag gathers both failure kinds, a
                                                                                                                // rejected nonce response and any thrown exception,
                                                                                                                // so that both lead to the same alert.
                                                                                                                bool fail = false;
                                                                                                                IsBusy = true;
                                                                                                                try
                                                                                                                {
                                                                                                                    var nonceResponse = await _forgetPasswordService.GetNonce();
                                                                                                                    // A null response counts as a failure in the same
                                                                                                                    // way as any StateResponse other than Success.
                                                                                                                    if (nonceResponse != null && nonceResponse.StateResponse == RestResponseState.Success)
                                                                                                                    {
                                                                                                                        Nonce = nonceResponse.Nonce;
                                                                                                                        // DeviceToken must be set before DoResetAsync runs,
                                                                                                                        // because DoResetAsync reads the property rather
                                                                                                                        // than taking the token as an argument.
                                                                                                                        DeviceToken = await function(Nonce);
                                                                                                                        await DoResetAsync();
                                                                                                                    }
                                                                                                                    else
                                                                                                                    {
                                                                                                                        fail = true;
                                                                                                                    }
                                                                                                                }
                                                                                                                catch (Exception)
                                                                                                                {
                                                                                                                    // Catches exceptions from the nonce request, from
                                                                                                                    // the token function and from DoResetAsync. The
                                                                                                                    // command therefore always reaches the IsBusy reset
                                                                                                                    // below.
                                                                                                                    fail = true;
                                                                                                                }

                                                                                                                if (fail)
                                                                                                                {
                                                                                                                    // The alert has an empty title, this localized body
                                                                                                                    // and a localized OK label. It is shown on the main
                                                                                                                    // thread, and dismissing it runs GoBackCommand,
                                                                                                                    // which leaves the screen.
                                                                                                                    var bodyMessage = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "GenericErrorMessage");
                                                                                                                    var buttonText = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "OK");

                                                                                                                    // then show error
                                                                                                                    InvokeOnMainThread(() => Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog("",
                                                                                                                                                                                           bodyMessage, buttonText,
                                                                                                                                                                                           () => GoBackCommand.Execute(null)
                                                                                                                                                                                           , Fonts.FruMedium));
                                                                                                                }

                                                                                                                // Runs on both the success path and the failure
                                                                                                                // path, so the busy indicator is cleared either way.
                                                                                                                IsBusy = false;
                                                                                                            }));

        private ICommand _doFinishReset;
        /// <summary>
        /// Skips the nonce step and relies on DeviceToken having been set beforehand. If it was
        /// never set, the service receives null as the token.
        /// </summary>
        public ICommand DoFinishReset => _doFinishReset ?? (_doFinishReset = new MvxAsyncCommand(async () =>
                                                                                    {
                                                                                        IsBusy = true;
                                                                                        await DoResetAsync();

                                                                                        IsBusy = false;
                                                                                    }));
        private IMvxAsyncCommand _goBackCommand;

        /// <summary>
        /// Goes home through the base GoHome and then closes this view model. Both calls run inside
        /// Task.Run, so they execute on a thread-pool thread.
        /// </summary>
        public IMvxAsyncCommand GoBackCommand => _goBackCommand ?? (_goBackCommand =
            new MvxAsyncCommand(async item =>
            {
                await Task.Run(() =>
                {
                    GoHome();
                    NavigationService.Close(this);
                });
            }));

        /// <summary>
        /// Sets Email only when the "Email" key is present. Otherwise Email stays null.
        /// </summary>
        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            if (parameters.ContainsKey("Email"))
            {
                Email = parameters["Email"];
            }
        }

        /// <summary>
        /// Builds the goodbye-screen parameters as functions, so the title and body are looked up
        /// in the current language at the moment they are read.
        /// </summary>
        private async Task DoResetAsync()
        {
            IDictionary<string, Func<string>> parameters = new Dictionary<string, Func<string>>
            {
                {
                    "Title",
                    () => CommonCoreApp.LocalizationProvider.GetText("",
                                                                     "CommonGoodByeViewModel",
                                                                     "Title")
                },
                {
                    "Message",
                    () => CommonCoreApp.LocalizationProvider.GetText("",
                                                                     "CommonGoodByeViewModel",
                                                                     "Body")
                },
            };

            // The navigation starts only when the reset service invokes this action.
            Action goToGoodByeScreen = async () => await NavigationService.Navigate<CommonGoodByeViewModel, IDictionary<string, Func<string>>>(parameters);

            // The service receives both possible follow-ups, going back or showing the goodbye
            // screen. The state it returns is then handed to InvokeOnMainThread.
            var state = await _forgetPasswordService.DoResetAsync(Email, DeviceToken, GoBackCommand, goToGoodByeScreen);
            InvokeOnMainThread(state, true);
        }
    }
}
