using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Hardware;
using AndroidX.Fragment.App;
using BackendStandIn;
using CommonCore;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.Home;
using Dorsaro.Droid.Patients.Views.Login;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Implementation.HomePage;
using Xunit;

namespace Dorsaro.Tests
{
    // Logging in and out, driven through the login and home view models the started app
    // registers, as LoginView and HomeView drive them, against the backend stand-in.
    [Collection("App")]
    public class LoginJobsTests
    {
        private const string Email = "anna.muster@example.ch";
        private const string Password = "Labor2024!";

        private static LoginViewModel Start(AppHarness app)
        {
            // Matches only the PatientRootView whose Application is this harness's, so a root view
            // left over from an earlier test in the collection is not taken.
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application ? view : null);
            // The cast throws if the presented login view model is some other
            // ICommonLoginViewModel implementation.
            var login = (LoginViewModel)Shown<ICommonLoginViewModel>();
            // Once the login view is up it asks to turn on notifications (the app update check).
            AppHarness.OnMainThreadWhenFound(() => Dialogs().FirstOrDefault());
            // The pop-up is only waited for, not dismissed, so later dialog lookups still see it
            // among the showing ones.
            return login;
        }

        // Typed in, then tapped on the main thread as LoginView does (after the form's own updates).
        private static Task LogIn(LoginViewModel login, string password)
        {
            return AppHarness.LogIn(login, Email, password);
        }

        private static T Shown<T>()
            where T : class
        {
            // The presenter is resolved on each call, and the as-cast gives null for any other
            // screen, so nothing is found until a T is presented.
            return AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as T);
        }

        [Fact]
        public async Task AWrongPasswordGetsTheInvalidCredentialsMessageAndTheRightOneReachesHome()
        {
            using var app = new AppHarness();
            var login = Start(app);

            // With a wrong password the same login view model stays current and flags the invalid
            // login.
            await LogIn(login, "Labor2023!");
            Assert.True(login.IsInvalidLogin);
            // The expected text comes from the patient provider with the same screen and key, so
            // the test follows the resource and not a fixed string.
            Assert.Equal(PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.InvalidCredentialsErrorMessage), login.InvalidLoginErrorMessage);

            // The same view model is reused for the second, correct attempt.
            await LogIn(login, Password);
            Shown<HomeViewModel>();
        }

        [Fact]
        public async Task TooManyWrongPasswordsShowTheBlockingTime()
        {
            using var app = new AppHarness();
            var login = Start(app);
            // Four failed attempts (1 to 4) come first, so the fifth below is the one expected to
            // raise the blocking dialog.
            for (var attempt = 1; attempt < 5; attempt++)
            {
                await LogIn(login, "Labor2023!");
            }

            // NewDialogAfter returns only a dialog that was not showing before the attempt, so the
            // still-open notifications pop-up is not mistaken for it.
            var blocked = NewDialogAfter(() => LogIn(login, "Labor2023!"));

            // The blocking time is expected to be one minute: the count 1, a space and the
            // localized unit word, which is then put into the pop-up's format string.
            var minute = "1 " + CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimeMinute");
            Assert.Equal(string.Format(CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "TooManyFiledAttemptsBlockingTimePopUpMessage"), minute), Message(blocked));
            Assert.Contains(minute, Message(blocked));
        }

        [Fact]
        public void TheLoginScreenAsksToTurnOnNotifications()
        {
            // Without a backend, this test only checks what the login screen shows on its own.
            using var app = new AppHarness(withBackend: false);
            Start(app);

            // Single fails if any other dialog is showing, so the pop-up must be the only one.
            var popup = AppHarness.OnMainThread(() => Dialogs().Single());

            Assert.Equal(CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.LoginViewModel, Commons.NotificationPopUpDefinitivResultsMessage), Message(popup));
        }

        [Fact]
        public void WithoutTheServerLoggingInShowsTheConnectionErrorMessage()
        {
            using var app = new AppHarness(withBackend: false);
            var login = Start(app);

            // With no server, the login attempt must raise a new dialog whose body is the
            // Connectivity screen's connection error text.
            var error = NewDialogAfter(() => LogIn(login, Password));

            Assert.Equal(CommonCoreApp.LocalizationProvider.GetText(string.Empty, Screens.Connectivity, Commons.InternalServerConnectionErrorMessage), Message(error));
        }

        [Fact]
        public async Task LogoutShowsGoodByeThenTheLoginScreen()
        {
            using var app = new AppHarness();
            await LogIn(Start(app), Password);

            Shown<HomeViewModel>();
            // Takes the log-out button from a HomeView whose view has been created; the lambda
            // yields null until that fragment has a view.
            var logOut = AppHarness.OnMainThreadWhenFound(() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments
                .OfType<HomeView>().FirstOrDefault(home => home.View != null)?.View.FindViewById(Dorsaro.Droid.Patients.Resource.Id.homeLogOutButton));
            // A real click, so the button's own handler and binding run instead of the LogOut
            // command being called directly.
            AppHarness.OnMainThread(() => logOut.PerformClick());

            // The goodbye screen is waited for first and the login screen after it.
            Shown<CommonGoodByeViewModel>();
            Shown<ICommonLoginViewModel>();
            Assert.False(Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().IsCurrentUserAuthenticated);
            var fragments = ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager;
            // The top back-stack entry's name is used as a fragment tag, so the fragment on top
            // must be the LoginView, and the next line requires the stack to hold nothing else.
            Assert.IsType<LoginView>(AppHarness.OnMainThread(() => fragments.FindFragmentByTag(fragments.GetBackStackEntryAt(fragments.BackStackEntryCount - 1).Name)));
            Assert.Equal(1, AppHarness.OnMainThread(() => fragments.BackStackEntryCount));
        }

        [Fact]
        public async Task AfterChoosingTheFingerprintTheSensorLogsInWithTheSavedPassword()
        {
            using var app = new AppHarness();
            var login = Start(app);
            // The notifications pop-up is dismissed with its Negative button before logging in.
            var notificationsPopup = AppHarness.OnMainThread(() => Dialogs().Single());
            AppHarness.OnMainThread(() => ((AlertDialog)notificationsPopup.Dialog).GetButton((int)DialogButtonType.Negative).PerformClick());
            // After a correct login, a new dialog is expected to offer fingerprint login; its
            // Positive button accepts the offer.
            var offer = NewDialogAfter(() => LogIn(login, Password));
            AppHarness.OnMainThread(() => ((AlertDialog)offer.Dialog).GetButton((int)DialogButtonType.Positive).PerformClick());
            // Here the logout runs through the awaited command itself, then the goodbye and login
            // screens are waited for as after a button tap.
            await Shown<HomeViewModel>().LogOut.ExecuteAsync();
            Shown<CommonGoodByeViewModel>();
            Shown<ICommonLoginViewModel>();
            // The same login view model is reused after logout and must now be in biometric mode.
            Assert.True(login.IsBiometricLogin);

            // Started on the main thread but not awaited yet, so the simulated touch below can
            // answer the prompt the command opens.
            var loggingIn = AppHarness.OnMainThread(() => login.LoginCommand.ExecuteAsync());
            // The lambda yields the view model only once FingerprintSensor.Touch returns true; the
            // view model just stands in as a non-null result.
            AppHarness.OnMainThreadWhenFound(() => FingerprintSensor.Touch() ? login : null);
            await loggingIn;

            Shown<HomeViewModel>();
            // The saved password is kept encrypted: no preferences file holds it as written.
            var files = new[] { "Securepref", "Securepref_encrypted" }.SelectMany(name => Application.Context.GetSharedPreferences(name, FileCreationMode.Private).All);
            // Neither a key named Password nor any value equal to the password may appear in
            // either preferences file.
            Assert.DoesNotContain(files, entry => entry.Key == "Password" || (string)entry.Value == Password);
            // What an earlier version kept in the plain file is read, and moved out of it.
            var plain = Application.Context.GetSharedPreferences("Securepref", FileCreationMode.Private);
            // Commit writes synchronously, so the GetKey call below already sees the value.
            plain.Edit().PutString("PatientLanguage", "fr").Commit();
            // GetKey must find the value written to the plain file, and the next assert requires
            // that it was removed from there.
            Assert.Equal("fr", Mvx.IoCProvider.Resolve<ISecureStorageService>().GetKey("PatientLanguage"));
            Assert.False(plain.Contains("PatientLanguage"));
        }

        [Fact]
        public async Task LoggingInRegistersTheDeviceTokenFirebaseHandedTheApp()
        {
            using var app = new AppHarness();
            await LogIn(Start(app), Password);
            Shown<HomeViewModel>();

            // The token from the Firebase token provider must be non-empty and be listed on the
            // account in the backend state.
            var token = Mvx.IoCProvider.Resolve<ICommonFirebaseTokenProvider>().DeviceToken;
            Assert.NotEmpty(token);
            // The backend state is read under a lock, as every access to it in these tests is.
            lock (app.BackendState)
            {
                Assert.Contains(token, app.BackendState.AccountByEmail(Email).DeviceTokens);
            }
        }

        [Fact]
        public async Task WhenTheInactivityTimeIsUpThePatientIsLoggedOutAndSeesTheLoginScreen()
        {
            using var app = new AppHarness();
            await LogIn(Start(app), Password);
            Shown<HomeViewModel>();
            var authentication = Mvx.IoCProvider.Resolve<ICommonAuthenticationService>();

            // The timer the authentication service started at login, restarted with a short time.
            var timer = (ICommonNativeTimerService)typeof(CommonAuthenticationService).GetField("_timer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(authentication);
            // Restarting the timer with 200 in place of its login value makes the inactivity
            // timeout fire while the test waits.
            timer.StartTimer(200);

            // Only the login screen and the unauthenticated state are checked here, not a goodbye
            // screen.
            Shown<ICommonLoginViewModel>();
            Assert.False(authentication.IsCurrentUserAuthenticated);
        }

        [Fact]
        public async Task EachEndedSessionIsRenewedByLoggingInAgainAndTheOrdersRequestIsRetried()
        {
            using var app = new AppHarness();
            await LogIn(Start(app), Password);
            Shown<HomeViewModel>();
            var state = app.BackendState;

            // More renewals than the three tries a single request gets.
            for (var renewal = 0; renewal < 4; renewal++)
            {
                lock (state)
                {
                    // Ends the account's session in the backend state, so the next orders request
                    // meets an ended session.
                    Session.End(state, state.AccountByEmail(Email));
                }

                // Every round's orders request must still return orders. With the session ended
                // each time, the data service has to log in again and retry, and four rounds show
                // the renewals are not capped by one request's tries.
                var orders = await Mvx.IoCProvider.Resolve<IPatientDataService>().GetOrders(new OrdersListFilter(null) { IsAllDoctorsOrNotificationOrder = true });
                Assert.NotEmpty(orders.Orders);
            }
        }

        private static VAlertDialog NewDialogAfter(Func<Task> action)
        {
            // The snapshot of showing dialogs is taken on the main thread before the action
            // starts.
            var before = AppHarness.OnMainThread(() => Dialogs().ToList());
            // The action is waited for synchronously. Afterwards only a showing dialog that is not
            // in the snapshot is returned, with old and new dialog fragments compared by equality.
            action().GetAwaiter().GetResult();
            return AppHarness.OnMainThreadWhenFound(() => Dialogs().FirstOrDefault(dialog => !before.Contains(dialog)));
        }

        private static string Message(VAlertDialog dialog)
        {
            // The body text comes from VAlertDialog's private _bodyMessage field, so renaming that
            // field breaks every Message call.
            return (string)typeof(VAlertDialog).GetField("_bodyMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog);
        }

        private static IEnumerable<VAlertDialog> Dialogs()
        {
            // Keeps only dialog fragments whose Dialog exists and is showing; the null-safe
            // comparison drops fragments whose dialog is not created yet.
            return ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<VAlertDialog>().Where(dialog => dialog.Dialog?.IsShowing == true);
        }
    }
}
