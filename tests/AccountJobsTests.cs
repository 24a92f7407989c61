/*
 * Checks account details, account deletion, settings, language switching, the side menu and the
 * store review by calling the started app's view models and views the way its UI does. Start waits
 * for this harness's root activity and the login screen. LogIn then submits the seeded credentials
 * to the registered login view model, and Shown polls the presenter for each next screen. Texts
 * and hints are read on the main thread from fragment layouts through ShownView, Hint and Texts,
 * while NewDialogAfter and Dialogs detect a newly shown VAlertDialog.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using CommonCore;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.Login;
using Dorsaro.Droid.Patients.Views.MyAccount;
using Dorsaro.Droid.Patients.Views.Registration;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Implementation.HomePage;
using PatientsCore.ViewModels.Implementation.Language;
using PatientsCore.ViewModels.Implementation.MyAccount;
using PatientsCore.ViewModels.Implementation.Settings;
using PatientsCore.ViewModels.Interface;
using Xunit;
using CommonResource = Dorsaro.Droid.Common.Resource;

namespace Dorsaro.Tests
{
    // Account details, deleting the account, settings, language, the side menu and the store
    // review, driven through the view models the started app registers, as its views drive them.
    [Collection("App")]
    public class AccountJobsTests
    {
        private static PatientRootView Start(AppHarness app)
        {
            // The root view is returned so Tap can drive its navigation menu; waiting for the
            // login screen first ensures its form reset has already run.
            var root = AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application && view.ViewModel != null ? view : null);
            LoginScreen();
            return root;
        }

        // The login screen once its view is up (the view resets the form when it comes up).
        private static LoginView LoginScreen()
        {
            var login = Shown<LoginViewModel>();
            // Matching on ViewModel == login picks the fragment bound to the current login
            // instance, not one left over from an earlier screen.
            return AppHarness.OnMainThreadWhenFound(() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<LoginView>().FirstOrDefault(view => view.View != null && view.ViewModel == login));
        }

        private static void Tap(PatientRootView root, int menuItem)
        {
            // Selects a side-menu entry by its resource id, as a user tap would.
            AppHarness.OnMainThread(() => root.NavigationView.PerformItemSelected(menuItem));
        }

        private static async Task LogIn()
        {
            // The registered ICommonLoginViewModel is cast because AppHarness.LogIn takes the
            // concrete LoginViewModel; the cast throws if another type is registered.
            var login = (LoginViewModel)Mvx.IoCProvider.Resolve<ICommonLoginViewModel>();
            await AppHarness.LogIn(login, "anna.muster@example.ch", "Labor2024!");
        }

        private static async Task<HomeViewModel> LogInAndGoHome()
        {
            await LogIn();
            return Shown<HomeViewModel>();
        }

        private static T Shown<T>()
            where T : class
        {
            return AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as T);
        }

        [Fact]
        public async Task AccountDetailsShowTheSeededPatientsData()
        {
            using var app = new AppHarness();
            Start(app);
            var home = await LogInAndGoHome();

            await home.NavigateToMyAccount.ExecuteAsync();
            var details = Shown<MyAccountDetailsViewModel>();

            // The account data arrives after navigation, so EmailAddress is polled until non-null
            // before the three values are compared.
            AppHarness.OnMainThreadWhenFound(() => details.EmailAddress);
            Assert.Equal("anna.muster@example.ch", details.EmailAddress);
            Assert.Equal("MY-4711-0001", details.MyZalberoId);
            Assert.Equal("+41 79 123 45 67", details.MobileNumber);
        }

        [Fact]
        public async Task AfterDeletingTheAccountItCanNoLongerLogIn()
        {
            using var app = new AppHarness();
            Start(app);
            var home = await LogInAndGoHome();
            await home.NavigateToMyAccount.ExecuteAsync();
            var details = Shown<MyAccountDetailsViewModel>();
            AppHarness.OnMainThread(() => { details.GoToAccountSettingsCommand.Execute(null); return 0; });
            var settings = Shown<MyAccountSettingsViewModel>();

            // Deleting asks first in a dialog; only the positive button below carries out the
            // deletion.
            var confirm = NewDialogAfter(() => settings.DeleteAccountCommand.Execute(null));
            AppHarness.OnMainThread(() => ((AlertDialog)confirm.Dialog).GetButton((int)DialogButtonType.Positive).PerformClick());

            // After deletion the login screen comes back, and logging in again with the same
            // credentials must leave nobody authenticated.
            LoginScreen();
            await LogIn();
            Assert.False(Mvx.IoCProvider.Resolve<IPatientAuthenticationService>().IsCurrentUserAuthenticated);
        }

        [Fact]
        public async Task SwitchingToFrenchChangesTheTextsOnceAndSendsThePushTokenInFrench()
        {
            using var app = new AppHarness();
            var root = Start(app);
            await LogInAndGoHome();
            Tap(root, Resource.Id.nav_menu_setting);
            var settings = Shown<SettingsViewModel>();
            // Logged in, the list includes the phone-number row, which the logged-out list in the
            // side-menu test lacks.
            Assert.Contains(settings.SettingsList, row => row.Type == SettingsElements.ChangePhoneNumber);
            var raised = 0;
            // An empty property name signals that every property changed; counting these checks
            // that the switch refreshes the texts exactly once.
            settings.PropertyChanged += (sender, e) => raised += e.PropertyName == string.Empty ? 1 : 0;

            AppHarness.OnMainThread(() => { settings.SettingsList.Single(row => row.Type == SettingsElements.LanguageChange).Action.Execute(null); return 0; });
            var languages = Shown<LanguageSettingsViewModel>();
            AppHarness.OnMainThreadWhenFound(() => languages.Languages);
            await languages.SelectLanguageCommand.ExecuteAsync(languages.Languages.Single(language => language.Item == CommonLanguages.French));

            Assert.Equal("Méthode de connexion", settings.SettingsList[0].Name);
            Assert.Equal("Paramètres", settings.ViewTitle);
            // The counter is read on the main thread so any notification raised there by the
            // switch is included.
            Assert.Equal(1, AppHarness.OnMainThread(() => raised));
            // Polls until the backend holds fr as this account's language, since the app sends it
            // on its own after the switch.
            AppHarness.OnMainThreadWhenFound(() => app.BackendState.AccountByEmail("anna.muster@example.ch").Language == "fr" ? settings : null);
        }

        [Fact]
        public async Task InFrenchTheLoginLinksReadForgottenPasswordAndRegister()
        {
            using var app = new AppHarness();
            var root = Start(app);
            // Nobody is logged in here, so the language is changed from the logged-out settings.
            Tap(root, Resource.Id.nav_menu_setting);
            var settings = Shown<SettingsViewModel>();
            AppHarness.OnMainThread(() => { settings.SettingsList.Single(row => row.Type == SettingsElements.LanguageChange).Action.Execute(null); return 0; });
            var languages = Shown<LanguageSettingsViewModel>();
            AppHarness.OnMainThreadWhenFound(() => languages.Languages);
            await languages.SelectLanguageCommand.ExecuteAsync(languages.Languages.Single(language => language.Item == CommonLanguages.French));

            // Logged out, the way home leads to the login screen.
            AppHarness.OnMainThread(() => { languages.GoHome(); return 0; });
            // Only the layout's direct children are scanned; text views inside nested layouts are
            // not included.
            var form = (ViewGroup)LoginScreen().View;
            var texts = AppHarness.OnMainThread(() => Enumerable.Range(0, form.ChildCount).Select(form.GetChildAt).OfType<TextView>().Select(view => view.Text).ToList());
            Assert.Contains("Mot de passe oublié ?", texts);
            Assert.Contains("S’inscrire", texts);
        }

        [Fact]
        public async Task InFrenchTheLoginAndRegistrationFieldsAndTheAccountDetailsSayWhatTheyAre()
        {
            using var app = new AppHarness();
            Start(app);
            // The language is set directly through ILanguageService instead of going through the
            // settings screens.
            AppHarness.OnMainThread(() => { Mvx.IoCProvider.Resolve<ILanguageService>().ChangeLanguage(CommonLanguages.French); return 0; });

            var login = LoginScreen().View;
            // Both hints are read in one main-thread call, in field order.
            Assert.Equal(new[] { "Adresse e-mail", "Mot de passe" }, AppHarness.OnMainThread(() => new[] { Hint(login, Resource.Id.login_vcode), Hint(login, Resource.Id.login_password) }));

            var loginViewModel = Shown<LoginViewModel>();
            await AppHarness.OnMainThread(() => loginViewModel.GoToRegistrationCommand.ExecuteAsync());
            // ShownView returns the form layout inside the nestedScroll container, so its direct
            // text views can be listed.
            var registration = ShownView<RegistrationView>();
            Assert.Equal(new[] { "E-mail", "Mot de passe", "Confirmez votre mot de passe" }, AppHarness.OnMainThread(() => new[] { Hint(registration, Resource.Id.email_editor), Hint(registration, Resource.Id.password_editor), Hint(registration, Resource.Id.password_confirm_editor) }));
            // The phone number field is checked by its text rather than its hint.
            Assert.Contains("Numéro de téléphone", Texts(registration));

            // Logged out, the way home leads back to the login screen.
            var registrationViewModel = Shown<RegistrationViewModel>();
            AppHarness.OnMainThread(() => { registrationViewModel.GoHome(); return 0; });
            // Logging in from here goes through the login view model registered in the container.
            var home = await LogInAndGoHome();
            await home.NavigateToMyAccount.ExecuteAsync();
            Shown<MyAccountDetailsViewModel>();

            // Each label comes right before its value.
            var details = Texts(ShownView<MyAccountDetailsView>());
            // Even indexes give the labels, since each label text view is directly followed by its
            // value; only the first three pairs are compared.
            Assert.Equal(new[] { "ID Dorsaro", "No. de portable", "adressage de l'email" }, details.Where((text, index) => index % 2 == 0).Take(3));
        }

        [Fact]
        public void SideMenuOpensSettingsDoctorsAndContactWhileTheHiddenLinksOpenNothing()
        {
            using var app = new AppHarness();
            var root = Start(app);

            Tap(root, Resource.Id.nav_menu_setting);
            var settings = Shown<SettingsViewModel>();
            // Logged out, the settings list holds exactly the login method and language rows, in
            // that order.
            Assert.Equal(new[] { SettingsElements.LoginMethod, SettingsElements.LanguageChange }, settings.SettingsList.Select(row => row.Type));
            Tap(root, Resource.Id.nav_menu_doctors_around_me);
            Shown<IDoctorsAroundMeViewModel>();

            // The privacy entry must show a new dialog rather than a screen; the dialog is left
            // open.
            NewDialogAfter(() => root.NavigationView.PerformItemSelected(Resource.Id.nav_menu_privacy));
            Tap(root, Resource.Id.nav_menu_contact_faq);
            var contact = Shown<CommonContactViewModel>();
            AppHarness.OnMainThread(() => { contact.GoToContactFaqCommand.Execute(null); return 0; });
            // The FAQ link leads to a modal view model whose URL is empty, so nothing is loaded.
            Assert.Empty(Shown<ModalViewModal>().URL);
        }

        [Fact]
        public void LeavingResultHistoryRequestsTheStoreReviewOnceADay()
        {
            using var app = new AppHarness();
            Start(app);
            // The view model is taken straight from the container; no navigation to the history
            // screen happens.
            var history = (CommonResultHistoryViewModel)Mvx.IoCProvider.Resolve<ICommonResultHistoryViewModel>();
            var log = new StringWriter();
            var console = Console.Out;
            // A synchronized writer captures the output, since the review log line may be written
            // from another thread.
            Console.SetOut(TextWriter.Synchronized(log));
            try
            {
                AppHarness.OnMainThread(() => { history.OnNavigatedFrom(); return 0; });
                AppHarness.OnMainThread(() => { history.OnNavigatedFrom(); return 0; });
                // This empty post returns only after any work the two calls queued earlier on the
                // main thread has run, because the looper handles posts in order.
                AppHarness.OnMainThread(() => 0);
            }
            finally
            {
                // Restoring the console in finally keeps a failure from leaving later output
                // captured in this log.
                Console.SetOut(console);
            }

            // Two leaves in a row must launch the review flow only once.
            Assert.Single(log.ToString().Split('\n'), line => line.Contains("review flow launched"));
        }

        // The layout of the shown fragment of that type, inside the screen frame's scroll view.
        private static ViewGroup ShownView<T>()
            where T : Fragment
        {
            // While the fragment is not yet shown the null-conditional yields null and the poll
            // keeps waiting; once found, the first child of the nestedScroll container is the form
            // layout.
            return (ViewGroup)AppHarness.OnMainThreadWhenFound(() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<T>().FirstOrDefault(view => view.View != null)?.View.FindViewById<ViewGroup>(CommonResource.Id.nestedScroll).GetChildAt(0));
        }

        private static string Hint(View form, int id)
        {
            // Touches views, so callers run it on the main thread; a missing id throws on the null
            // result.
            return form.FindViewById<TextView>(id).Hint;
        }

        // The texts of the layout's own text views (labels, values and buttons), in order.
        private static List<string> Texts(ViewGroup form)
        {
            // Reads the direct children in layout order on the main thread, so the indexes match
            // the on-screen order.
            return AppHarness.OnMainThread(() => Enumerable.Range(0, form.ChildCount).Select(form.GetChildAt).OfType<TextView>().Select(view => view.Text).ToList());
        }

        private static VAlertDialog NewDialogAfter(Action action)
        {
            var before = AppHarness.OnMainThread(() => Dialogs().ToList());
            // Here the action itself runs on the main thread, which the navigation and command
            // calls passed in expect.
            AppHarness.OnMainThread(() => { action(); return 0; });
            return AppHarness.OnMainThreadWhenFound(() => Dialogs().FirstOrDefault(dialog => !before.Contains(dialog)));
        }

        private static IEnumerable<VAlertDialog> Dialogs()
        {
            // Only fragments whose dialog is currently showing count, so dismissed ones are
            // skipped.
            return ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<VAlertDialog>().Where(dialog => dialog.Dialog?.IsShowing == true);
        }
    }
}
