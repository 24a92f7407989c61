/*
 * Drives whole user tasks through the running app, starting each test with at least one AppHarness
 * and working in from the login screen. A test sets view-model properties and runs their commands
 * on the main thread, then checks the alert that appears or the account in BackendState. Screen
 * waits for both the presenter's current view model and its fragment view. AlertAfter picks out
 * the alert a given action brings up from those already showing, Message reads that alert's text
 * by reflection, and Click presses its positive button to move on. Expected texts come from the
 * localization provider, so the comparisons follow whichever language is active.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Views;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Interface;
using Xunit;

namespace Dorsaro.Tests
{
    // Register, reset a forgotten password and confirm or change the phone number, driving the
    // view models the app registers as their views do, against the backend stand-in.
    [Collection("App")]
    public class RegistrationJobsTests
    {
        [Fact]
        public async Task ANewEmailRegistersAndThenLogsIn()
        {
            using var app = new AppHarness();

            // Register returns the alert shown after the final registration step, and clicking it
            // is expected to lead back to the login screen.
            var alert = await Register("neu.patient@example.ch", "+41 79 000 11 22");
            Click(alert);

            var login = Screen<LoginViewModel>();
            Assert.Equal("neu.patient@example.ch", login.Email);
            // This is the same password Register set, so the login uses the newly created account.
            login.Password = "Neu#Pass2024";
            await Run(login.LoginCommand);
            Assert.True(Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().IsCurrentUserAuthenticated);
        }

        [Fact]
        public async Task ARegisteredEmailIsRefusedWithItsMessage()
        {
            using var app = new AppHarness();
            InFrench();

            var alert = await Register("anna.muster@example.ch", "+41 79 000 11 22");

            // The NotEqual check below makes sure this match could not also be met by the generic
            // registration error text.
            Assert.Equal(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "CommonEmptyScreenViewModel", "EmailAlreadyUsedErrorMessageBody"), Message(alert));
            Assert.NotEqual(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "RegistrationViewModel", "ErrorMessageBody"), Message(alert));
            // The refused attempt must leave only one account with that email.
            Assert.Single(app.BackendState.Accounts, a => a.Email == "anna.muster@example.ch");
        }

        [Fact]
        public async Task AResetForAKnownEmailIsAcceptedAndForAnUnknownOneRefused()
        {
            // Each in an app of its own: after the refused one, the app goes home and closes the
            // screen unordered, so which screen is left on top is a race of the app's own.
            using (var app = new AppHarness())
            {
                InFrench();
                var refused = await ResetPassword("niemand@example.ch");
                Assert.Equal(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ErrorMessageInvalidEmail"), Message(refused));
            }

            using (var app = new AppHarness())
            {
                InFrench();
                var accepted = await ResetPassword("beat.beispiel@example.ch");
                Assert.Equal(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "ResetPasswordSuccesMessage"), Message(accepted));
                // Accepting the success alert is expected to end on the goodbye screen.
                Click(accepted);
                Screen<CommonCore.CommonGoodByeViewModel>();
            }
        }

        [Fact]
        public async Task AResetWithoutTheBackendShowsTheResetErrorMessage()
        {
            using var app = new AppHarness(withBackend: false);
            InFrench();

            // With no backend to answer, the generic error text is expected rather than the
            // invalid-email one.
            var failed = await ResetPassword("beat.beispiel@example.ch");
            Assert.Equal(PatientCoreApp.PatientAppLocalizationProvider.GetText("", "ForgetPasswordConfirmationViewModel", "GenericErrorMessage"), Message(failed));
        }

        [Fact]
        public async Task AfterLoginAnUnconfirmedPhoneNumberIsConfirmedWithTheSmsCode()
        {
            using var app = new AppHarness();
            await LogIn("beat.beispiel@example.ch", "Beispiel#2024");

            // After this login the app is expected to open the phone confirmation screen by
            // itself.
            var confirm = Screen<ConfirmPhoneNumberViewModel>();
            // The value is dropped; the call only holds the test until the view model has a phone
            // number to confirm.
            AppHarness.OnMainThreadWhenFound(() => confirm.ConfirmPhoneNumber);
            await Run(confirm.DoShortCodeValidation);

            var account = app.BackendState.AccountByEmail("beat.beispiel@example.ch");
            // The code is read from the backend account instead of from an SMS.
            await Confirm(account.ChallengeCode);
            Assert.True(account.MobileVerified);
        }

        [Fact]
        public async Task APhoneChangeIsConfirmedWithTheSentCodeAndAWrongCodeIsRefused()
        {
            using var app = new AppHarness();
            await LogIn("anna.muster@example.ch", "Labor2024!");
            // The settings view model is resolved from the container and cast to its concrete type
            // so its command can be run.
            var settings = (SettingsViewModel)Mvx.IoCProvider.Resolve<ICommonSettingsViewModel>();
            await Run(settings.GoToChangePhoneNumberCommand);

            var change = Screen<ChangePhoneNumberViewModel>();
            // Waits until the current number has loaded before entering the new one, which is then
            // checked by CheckNewPhoneCommand.
            AppHarness.OnMainThreadWhenFound(() => change.PhoneNumber);
            change.NewPhoneNumber = "+41 76 111 22 33";
            change.CheckNewPhoneCommand.Execute(null);
            await Run(change.DoShortCodeValidation);

            var account = app.BackendState.AccountByEmail("anna.muster@example.ch");
            var confirmation = Screen<ChangePhoneNumberConfirmationViewModel>();
            // Picks a code that is sure to differ from the one sent: if the real code is "000000",
            // "111111" is used, otherwise "000000".
            confirmation.ShortCode = account.ChallengeCode == "000000" ? "111111" : "000000";
            await Run(confirmation.DoConfirmation);
            Assert.True(confirmation.DisplayShortCodeError);
            // A refused code must leave the stored mobile number unchanged.
            Assert.Equal("+41 79 123 45 67", account.Mobile);

            await Confirm(account.ChallengeCode);
            Assert.Equal("+41 76 111 22 33", account.Mobile);
        }

        [Fact]
        public void RegistrationRejectsBadInput()
        {
            using var app = new AppHarness(withBackend: false);
            // The registration view model is resolved directly rather than navigated to, but only
            // once the root activity is up.
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            var registration = (RegistrationViewModel)Mvx.IoCProvider.Resolve<IRegistrationViewModel>();

            // Each password breaks one pattern of "Neu#Pass2024": seven characters, no capital, no
            // lowercase, no digit, no special sign, or a non-ASCII letter.
            foreach (var password in new[] { "Ab1!xyz", "ab1!abcd", "AB1!ABCD", "Abc!defg", "Abc1defg", "Abc1defgä!" })
            {
                registration.Password = password;
                registration.CheckPasswordCommand.Execute(null);
                Assert.False(registration.IsValidPassword, password);
            }
            // Only CheckEmailCommand is run here, and the confirmation differs from the last
            // password set in the loop above.
            registration.Email = "kein-at.example.ch";
            registration.PhoneNumber = "+41 79 12";
            registration.PasswordConfirm = "Other#2024";
            registration.CheckEmailCommand.Execute(null);

            Assert.False(registration.IsValidEmail);
            Assert.False(registration.IsValidPhoneNumber);
            Assert.False(registration.IsValidConfirmPassword);
            Assert.False(registration.IsRegistrationValid);
        }

        private static async Task<AlertDialog> Register(string email, string phone)
        {
            // Opens registration from the login screen, fills in every field, and runs each check
            // command so the validity flags are set before the confirmation step.
            await Run(LoginScreen().GoToRegistrationCommand);

            var registration = Screen<RegistrationViewModel>();
            registration.Email = email;
            registration.PhoneNumber = phone;
            registration.Password = "Neu#Pass2024";
            registration.PasswordConfirm = "Neu#Pass2024";
            registration.IsTermsAndConditionsAgreed = true;
            registration.CheckEmailCommand.Execute(null);
            registration.CheckPhoneCommand.Execute(null);
            registration.CheckPasswordCommand.Execute(null);
            registration.CheckConfirmPasswordCommand.Execute(null);
            await Run(registration.DoRegistrationConfirmation);

            var confirmation = Screen<RegistrationConfirmationViewModel>();
            // The command's parameter is a function that completes at once with a fixed value.
            return await AlertAfter(() => confirmation.DoRegistrationWithNonce.ExecuteAsync(_ => Task.FromResult(string.Empty)));
        }

        private static async Task<AlertDialog> ResetPassword(string email)
        {
            var login = LoginScreen();
            login.Email = email;
            // The forget-password command is cast to its async form so the test can wait for the
            // navigation to finish.
            await AppHarness.OnMainThread(() => ((IMvxAsyncCommand)login.ForgetPasswordCommand).ExecuteAsync());

            var forget = Screen<ForgetPasswordViewModel>();
            await Run((IMvxAsyncCommand)forget.DoPasswordResetConfirmation);

            var confirmation = Screen<ForgetPasswordConfirmationViewModel>();
            // Like Register, this ends with the alert the final step shows.
            return await AlertAfter(() => confirmation.DoFinishResetWithNonce.ExecuteAsync(_ => Task.FromResult(string.Empty)));
        }

        /// <summary>
        /// The returned task is the login command's run, and callers await it.
        /// </summary>
        private static Task LogIn(string email, string password)
        {
            var login = LoginScreen();
            login.Email = email;
            login.Password = password;
            return Run(login.LoginCommand);
        }

        private static async Task Confirm(string code)
        {
            var confirmation = Screen<ChangePhoneNumberConfirmationViewModel>();
            confirmation.ShortCode = code;
            // The SMS passcode check runs before confirmation, as it would from the view.
            confirmation.CheckSmsPasscodeCommand.Execute(null);
            Click(await AlertAfter(() => confirmation.DoConfirmation.ExecuteAsync()));
            // After the alert is clicked, the code must not be flagged as wrong.
            Assert.False(confirmation.DisplayShortCodeError);
        }

        private static LoginViewModel LoginScreen()
        {
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            return Screen<LoginViewModel>();
        }

        // As the language settings do; only French has the texts these tests tell apart.
        private static void InFrench()
        {
            // Called only for its wait for the root activity and login screen; its result is
            // dropped.
            LoginScreen();
            AppHarness.OnMainThread(() =>
            {
                Mvx.IoCProvider.Resolve<ILanguageService>().ChangeLanguage(CommonLanguages.French);
                // The true returned here only gives the lambda a result.
                return true;
            });
        }

        // The screen the presenter shows now, once its view is up (a view may reset its form when it comes up).
        private static T Screen<T>()
            where T : class
        {
            // Reads the presenter's current view model, typed as T, and waits until it is not
            // null.
            var viewModel = AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as T);
            // Then waits until a fragment bound to that same instance has created its view. The
            // result is unused.
            AppHarness.OnMainThreadWhenFound(() => ((PatientRootView)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments
                .OfType<IMvxFragmentView>().FirstOrDefault(view => view.ViewModel == viewModel && ((Fragment)view).View != null));
            return viewModel;
        }

        private static Task Run(IMvxAsyncCommand command)
        {
            return AppHarness.OnMainThread(() => command.ExecuteAsync());
        }

        // The alert (a VAlertDialog on the root activity) the action brings up.
        private static async Task<AlertDialog> AlertAfter(Func<Task> action)
        {
            // Records the alerts already showing so that an older alert is never returned. The
            // newest showing alert not in this list is taken after the action runs.
            var before = AppHarness.OnMainThread(() => Alerts().ToList());
            await AppHarness.OnMainThread(action);
            return AppHarness.OnMainThreadWhenFound(() => Alerts().LastOrDefault(alert => !before.Contains(alert)));
        }

        private static IEnumerable<AlertDialog> Alerts()
        {
            // Only VAlertDialog fragments whose dialog is an AlertDialog that is showing are
            // counted, so dismissed alerts drop out.
            return ((PatientRootView)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments
                .OfType<VAlertDialog>().Select(d => d.Dialog as AlertDialog).Where(d => d != null && d.IsShowing);
        }

        // What the alert shows as its message (the stand-in keeps it as Android does, unexposed).
        private static string Message(AlertDialog alert)
        {
            // GetProperty returns null if no such non-public property exists, and GetValue then
            // throws NullReferenceException.
            return (string)typeof(AlertDialog).GetProperty("Message", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(alert);
        }

        private static void Click(AlertDialog alert)
        {
            // PerformClick runs on the main thread, and its result is not used.
            AppHarness.OnMainThread(() => alert.GetButton((int)DialogButtonType.Positive).PerformClick());
        }
    }
}
