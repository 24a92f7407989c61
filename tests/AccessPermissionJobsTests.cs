/*
 * Drives the doctor-access flow on the app's main thread. Each test starts an AppHarness, logs a
 * seeded account in through OpenAccessPermission, fills the patient or child form, and submits it
 * through Grant. Shown polls the presenter's current view model, and OnScreen also waits for the
 * matching fragment's view, so the form has already been cleared and prefilled before anything is
 * typed. NewDialogAfter snapshots the showing VAlertDialog fragments, runs an action and waits for
 * a dialog missing from that snapshot; Confirm then taps that dialog's positive button.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using AndroidX.Fragment.App;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.AccessPermission;
using Dorsaro.Droid.Patients.Views.Login;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Implementation.AccessPermission;
using PatientsCore.ViewModels.Implementation.HomePage;
using Xunit;

namespace Dorsaro.Tests
{
    // Granting a doctor access with the SMS short code the backend stand-in issued, for the
    // patient herself and for a child, from the home screen of the started, logged-in app.
    [Collection("App")]
    public class AccessPermissionJobsTests
    {
        [Fact]
        public async Task PatientGrantsTheDoctorOfAShortCodeThenSeesThatDoctorsOrders()
        {
            using var app = new AppHarness();
            // This seeded account already holds an AHV number and birth date, so the form must
            // arrive prefilled with them.
            var access = await OpenAccessPermission(app, "anna.muster@example.ch", "Labor2024!");
            Assert.Equal("756.1234.5678.97", access.Ahv);
            Assert.Equal("12.04.1985", access.BirthDate);

            // The test only looks for the patients list after the confirmation dialog has been
            // dismissed.
            Confirm(NewDialogAfter(() => Grant(access, "K7M2Q9")));

            var patients = Shown<PatientsListViewModel>();
            await patients.SelectPatientCommand.ExecuteAsync(patients.PatientsList.Single(p => p.FirstName == "Anna"));
            var orders = Shown<OrdersListViewModel>();
            // Orders is polled until it is no longer null, because the list is filled after
            // selecting the patient; both request numbers must be among the loaded orders.
            var shown = AppHarness.OnMainThreadWhenFound(() => orders.Orders?.Select(o => o.OrderItem.RequestNumber).ToList());
            Assert.Contains("LAB24050601", shown);
            Assert.Contains("LAB24080501", shown);
        }

        [Fact]
        public async Task AFirstGrantOfAPatientWithAnUnconfirmedPhoneLeadsToThePhoneCheck()
        {
            using var app = new AppHarness();
            // The backend's request handlers share this state, so it is edited under its lock.
            // Clearing both fields is what leaves the form editable, which the assert below
            // checks.
            lock (app.BackendState)
            {
                var account = app.BackendState.Accounts.Single(a => a.Email == "beat.beispiel@example.ch");
                account.AhvNumber = null;
                account.DateOfBirth = null;
            }
            var access = await OpenAccessPermission(app, "beat.beispiel@example.ch", "Beispiel#2024");
            Assert.False(access.ReadOnlyDetails);

            access.Ahv = "756.3216.5498.70";
            access.BirthDate = "30.11.1972";
            // With identity data typed rather than stored, the grant must lead to the phone
            // confirmation screen instead of the patients list.
            Confirm(NewDialogAfter(() => Grant(access, "B9C4D2")));

            Shown<IConfirmPhoneNumberViewModel>();
        }

        [Fact]
        public async Task AnExpiredCodeIsRefusedWithItsMessageAndAWrongAhvOrBirthDateIsRefused()
        {
            using var app = new AppHarness();
            var access = await OpenAccessPermission(app, "anna.muster@example.ch", "Labor2024!");

            // Switching to French first lets the expired-code message be compared as French text;
            // the 0 only gives OnMainThread a value to return.
            AppHarness.OnMainThread(() => { Mvx.IoCProvider.Resolve<ILanguageService>().ChangeLanguage(CommonLanguages.French); return 0; });
            var expired = NewDialogAfter(() => Grant(access, "E5P9Z2"));
            // AlertDialog keeps its message in a non-public property, so it is read through
            // reflection.
            Assert.Equal("Veuillez contacter votre médecin, le lien donné a expiré.", typeof(AlertDialog).GetProperty("Message", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(expired.Dialog));
            Confirm(expired);

            var child = OpenChildAccessPermission(access);
            child.Ahv = "125.9876.5432.13";
            child.BirthDate = "04.06.2015";
            Grant(child, "L3N8R5");
            // This first child AHV must be flagged by the format check, with no grant made.
            Assert.True(child.DisplayAhvFormatError);

            child.Ahv = "756.9876.5432.13";
            Grant(child, "L3N8R5");
            // The permission error is set only after the grant request completes, so it is polled
            // rather than asserted at once.
            AppHarness.OnMainThreadWhenFound(() => child.DisplayPermissionError ? child : null);
        }

        [Fact]
        public async Task AChildUnderTheAdultAgeIsGrantedWhileOneOverItIsRefused()
        {
            using var app = new AppHarness();
            var child = OpenChildAccessPermission(await OpenAccessPermission(app, "anna.muster@example.ch", "Labor2024!"));
            // The first birth date lies above this age limit and must be flagged as a birth date
            // error, while the second one is granted.
            Assert.Equal("16", child.AgeLimit);

            child.Ahv = "756.4567.8912.34";
            child.BirthDate = "14.02.2005";
            Grant(child, "T4X6W1");
            Assert.True(child.DisplayBirthDateFormatError);

            child.Ahv = "756.9876.5432.13";
            child.BirthDate = "03.06.2015";
            Confirm(NewDialogAfter(() => Grant(child, "L3N8R5")));

            Shown<PatientsListViewModel>();
        }

        // Logs in on the login screen and opens the access permission screen from home.
        private static async Task<AccessPermissionViewModel> OpenAccessPermission(AppHarness app, string email, string password)
        {
            // An earlier test's activity may still be current, so the poll waits for this
            // harness's PatientRootView with a view model before using the login screen.
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application && view.ViewModel != null ? view : null);
            var login = Shown<LoginViewModel>();
            await AppHarness.LogIn(login, email, password);

            await Shown<HomeViewModel>().NavigateToAccessPermission.ExecuteAsync();
            return OnScreen<AccessPermissionView, AccessPermissionViewModel>();
        }

        private static AccessPermissionChildViewModel OpenChildAccessPermission(AccessPermissionViewModel access)
        {
            // The add-child entry must be offered before its command is run.
            Assert.True(access.ShouldDisplayAddChild);
            AppHarness.OnMainThread(() => { access.AddChildPermissionCommand.Execute(null); return 0; });
            return OnScreen<AccessPermissionChildView, AccessPermissionChildViewModel>();
        }

        // The screen once its view is up (the view clears the form and prefills it when it comes up).
        private static TViewModel OnScreen<TView, TViewModel>()
            where TView : AccessPermissionBaseView
            where TViewModel : class
        {
            var viewModel = Shown<TViewModel>();
            // Waiting for the fragment bound to this exact view model means its clear-and-prefill
            // on coming up has already run; values set before that would be wiped.
            AppHarness.OnMainThreadWhenFound(() => Fragments().OfType<TView>().FirstOrDefault(view => view.View != null && view.ViewModel == viewModel));
            return viewModel;
        }

        // Types the short code, leaves each field as the view does, then taps the button.
        private static void Grant(AccessPermissionBaseViewModel screen, string shortCode)
        {
            AppHarness.OnMainThread(() =>
            {
                // All steps run in one main-thread post so no UI work interleaves. The three check
                // commands act like leaving each field and set the Display...Error flags the tests
                // read. AddPermissionCommand is declared on the concrete screen types rather than
                // the base, so it is reached through dynamic.
                screen.SmsPasscode = shortCode;
                screen.CheckAhvCommand.Execute(null);
                screen.CheckBirthDateCommand.Execute(null);
                screen.CheckSmsPasscodeCommand.Execute(null);
                ((dynamic)screen).AddPermissionCommand.Execute(null);
                return 0;
            });
        }

        private static T Shown<T>()
            where T : class
        {
            // Returns the presenter's current view model once it is a T, polling up to the
            // harness's 20 s limit; a screen of another type keeps the poll waiting.
            return AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as T);
        }

        /// <summary>
        /// The cast throws if the current activity is not a FragmentActivity.
        /// </summary>
        private static IEnumerable<Fragment> Fragments() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments;

        private static VAlertDialog NewDialogAfter(Action action)
        {
            // The snapshot is taken before the action, so a dialog that was already showing is
            // never taken for the new one; the action itself runs on the calling thread, and Grant
            // posts to the main thread itself.
            var before = AppHarness.OnMainThread(() => Dialogs().ToList());
            action();
            return AppHarness.OnMainThreadWhenFound(() => Dialogs().FirstOrDefault(dialog => !before.Contains(dialog)));
        }

        /// <summary>
        /// Only fragments whose dialog is showing count, so a dismissed VAlertDialog still held by
        /// the fragment manager is skipped.
        /// </summary>
        private static IEnumerable<VAlertDialog> Dialogs() => Fragments().OfType<VAlertDialog>().Where(dialog => dialog.Dialog?.IsShowing == true);

        /// <summary>
        /// Clicks the positive button of the dialog behind the fragment, as a user tap would, on
        /// the main thread.
        /// </summary>
        private static void Confirm(VAlertDialog dialog) =>
            AppHarness.OnMainThread(() => ((AlertDialog)dialog.Dialog).GetButton((int)DialogButtonType.Positive).PerformClick());
    }
}
