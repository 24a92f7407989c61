/*
 * Collects the email for a password reset, checks it, and navigates to the confirmation screen
 * with the email as its parameter. CheckEmailCommand updates the error flag from IsValidEmail.
 * DoPasswordResetConfirmation navigates only when the email is valid; otherwise it runs
 * CheckEmailCommand so the error is shown.
 */
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;

namespace PatientsCore
{
    public class ForgetPasswordViewModel : PatientBaseViewModel<IDictionary<string, string>>, IForgetPasswordViewModel, ICommonScreenViewModel
    {
        public override string ScreenName
        {
            get
            {
                return "ForgetPassword_Screen";
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get
            {
                return () => PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordViewModel", "Title");
            }
        }

        private string _email;

        public string Email
        {
            get => _email;
            set
            {
                // Lowercases the input, so the email passed on to the confirmation screen is
                // already lowercase.
                SetProperty(ref _email, value.ToLower());
                RaisePropertyChanged("Email");
            }
        }

        public bool IsValidEmail
        {
            get
            {
                // Null or empty fails before the helper is called. Any other value is judged by
                // ViewModelHelpers.isEmailValid.
                return !string.IsNullOrEmpty(this.Email) && ViewModelHelpers.isEmailValid(this.Email);
            }
        }

        private bool _displayInvalidEmailError;

        public bool DisplayInvalidEmailError
        {
            get => _displayInvalidEmailError; set
            {
                SetProperty(ref _displayInvalidEmailError, value);
                RaisePropertyChanged("DisplayInvalidEmailError");
            }
        }

        private ICommand _checkEmailCommand;

        public ICommand CheckEmailCommand => _checkEmailCommand ?? (_checkEmailCommand = new MvxCommand(() =>
                                                                        {
                                                                            // The flag is the inverse of validity, so a valid
                                                                            // email hides the error and an invalid one shows it.
                                                                            DisplayInvalidEmailError = !IsValidEmail;
                                                                            // Notifies IsValidEmail explicitly because it is
                                                                            // computed and has no setter of its own to raise a
                                                                            // change.
                                                                            RaisePropertyChanged("IsValidEmail");
                                                                        }));

        private ICommand _doPasswordResetConfirmation;
        public ICommand DoPasswordResetConfirmation => _doPasswordResetConfirmation ?? (_doPasswordResetConfirmation = new MvxAsyncCommand(async () =>
                                                                                                                    {
                                                                                                                        // An invalid email stops the flow here. Running
                                                                                                                        // CheckEmailCommand sets DisplayInvalidEmailError so
                                                                                                                        // the view can show the problem.
                                                                                                                        if (!IsValidEmail)
                                                                                                                        {
                                                                                                                            CheckEmailCommand.Execute(null);
                                                                                                                            return;
                                                                                                                        }

                                                                                                                        await DoPasswordReset();
                                                                                                                    }));

        private IMvxAsyncCommand _goBackCommand;
        public IMvxAsyncCommand GoBackCommand => _goBackCommand ?? (_goBackCommand =
            new MvxAsyncCommand(async item =>
            {
                await Task.Run(() =>
                {
                    GoHome();
                    NavigationService.Close(this);
                });
            }));

        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            if (parameters.ContainsKey("Email"))
            {
                // A null value becomes an empty string before reaching the setter, whose ToLower
                // call would fail on null.
                Email = parameters["Email"] ?? string.Empty;
            }
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
        }

        private async Task DoPasswordReset()
        {
            IsBusy = true;

            IDictionary<string, string> param = new Dictionary<string, string>()
            {
                { "Email", Email }
            };
            // The "Email" key matches the key that ForgetPasswordConfirmationViewModel.Prepare
            // reads.
            await NavigationService.Navigate<ForgetPasswordConfirmationViewModel, IDictionary<string, string>>(param);

            IsBusy = false;
        }
    }
}
