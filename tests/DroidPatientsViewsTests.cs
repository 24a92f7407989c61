/*
 * Drives the login and doctors-around-me screens through their widgets. Text is set on EditTexts
 * and the AutoCompleteTextView and buttons get PerformClick on the main thread; the test then
 * waits for the next fragment to show. Shown<T> gives the current activity's last fragment of a
 * type that has a view, or null, which is what the waits look for. Authentication is checked on
 * ICommonAuthenticationService from the IoC container.
 */
using System.Linq;
using Android.Widget;
using AndroidX.Fragment.App;
using CommonCore.Services.Interface;
using Dorsaro.Droid.Common.Services;
using System.Threading.Tasks;
using AndroidX.RecyclerView.Widget;
using Dorsaro.Droid.Patients;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe;
using Dorsaro.Droid.Patients.Views.Home;
using Dorsaro.Droid.Patients.Views.Login;
using MvvmCross;
using PatientsCore;
using Xunit;

namespace Dorsaro.Tests
{
    // The patients app's screens as the started app shows them: fields typed into and buttons
    // tapped on the views inflated from the app's layouts, against the backend stand-in.
    [Collection("App")]
    public class DroidPatientsViewsTests
    {
        [Fact]
        public void TheLoginScreenLogsInWithWhatIsTypedIntoItsFields()
        {
            using var app = new AppHarness();
            // Shown<LoginView> is passed as a method group and returns null until the login
            // fragment has a view.
            var login = AppHarness.OnMainThreadWhenFound(Shown<LoginView>);

            TypeAndTapLogin(login, "anna.muster@example.ch", "Labor2024!");

            AppHarness.OnMainThreadWhenFound(Shown<HomeView>);
            // Reaching home is not taken as enough on its own; the service must also report the
            // user as authenticated.
            Assert.True(Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().IsCurrentUserAuthenticated);
        }

        [Fact]
        public void AWrongPasswordShowsTheLoginErrorAndStaysOnTheLoginScreen()
        {
            using var app = new AppHarness();
            var login = AppHarness.OnMainThreadWhenFound(Shown<LoginView>);

            // The password differs from the correct one by one digit.
            TypeAndTapLogin(login, "anna.muster@example.ch", "Labor2023!");

            AppHarness.OnMainThreadWhenFound(() => login.ViewModel.IsInvalidLogin ? login : null);
            Assert.False(Mvx.IoCProvider.Resolve<ICommonAuthenticationService>().IsCurrentUserAuthenticated);
            // The same instance shows that the login fragment was not replaced.
            Assert.Same(login, AppHarness.OnMainThread(Shown<LoginView>));
        }

        [Fact]
        public async Task DoctorsAroundMeListsTheDoctorsOfThePickedSpecialityAndCityAndOpensOnesDetails()
        {
            using var app = new AppHarness();
            var root = AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            await root.ViewModel.GoToFindMyDoctor.ExecuteAsync();
            var doctorsAroundMe = AppHarness.OnMainThreadWhenFound(Shown<DoctorsAroundMeView>);
            var list = AppHarness.OnMainThread(() => doctorsAroundMe.View.FindViewById<RecyclerView>(Resource.Id.layoutRecyclerView));
            // Child 0 of the outer list is the header holding the speciality list and the city
            // search.
            var header = AppHarness.OnMainThreadWhenFound(() => list.GetChildAt(0));
            var specialities = header.FindViewById<RecyclerView>(Resource.Id.specialityListRecyclerView);
            AppHarness.OnMainThreadWhenFound(() => specialities.GetChildAt(0));
            // The city comes from the view model's list, so the typed name is one it knows.
            var city = AppHarness.OnMainThreadWhenFound(() => doctorsAroundMe.ViewModel.CitiesList.FirstOrDefault());

            AppHarness.OnMainThread(() =>
            {
                // Tap speciality, type city, tap search, all in one main-thread call so nothing
                // runs in between.
                specialities.GetChildAt(0).PerformClick();
                header.FindViewById<AutoCompleteTextView>(Resource.Id.CitiesAutoCompleteTextView).Text = city.Name;
                // Returns PerformClick's result, because OnMainThread takes a function.
                return header.FindViewById<ImageButton>(Resource.Id.CitiesSearchButton).PerformClick();
            });

            // Row 0 is the header, so row 1 is the first doctor; this waits until one is there.
            var firstRow = AppHarness.OnMainThreadWhenFound(() => list.ChildCount > 1 ? list.GetChildAt(1) : null);
            // Compared with the first doctor of the view model, which row 1 shows.
            var doctor = doctorsAroundMe.ViewModel.Doctors.First();
            Assert.Equal(city.Name, doctorsAroundMe.ViewModel.CurrentCity.Item1);
            Assert.Equal(doctor.Name1, AppHarness.OnMainThread(() => firstRow.FindViewById<TextView>(Resource.Id.textViewName1).Text));

            AppHarness.OnMainThread(() => firstRow.PerformClick());

            var details = AppHarness.OnMainThreadWhenFound(Shown<DoctorsAroundMeDetailsView>);
            // The details screen must show the doctor that was tapped, by account number.
            Assert.Equal(doctor.AccountNo, details.ViewModel.DoctorDetails.AccountNo);
        }

        private static void TypeAndTapLogin(LoginView login, string email, string password)
        {
            AppHarness.OnMainThread(() =>
            {
                login.View.FindViewById<EditText>(Resource.Id.login_vcode).Text = email;
                login.View.FindViewById<EditText>(Resource.Id.login_password).Text = password;
                // Returned only because OnMainThread takes a function.
                return login.View.FindViewById<Button>(Resource.Id.buttonLogin).PerformClick();
            });
        }

        private static T Shown<T>()
            where T : Fragment
        {
            var activity = VApplicationServices.CurrentActivity as FragmentActivity;
            // f.View != null skips fragments whose view is not created or already gone.
            return activity?.SupportFragmentManager.Fragments.OfType<T>().LastOrDefault(f => f.View != null);
        }
    }
}
