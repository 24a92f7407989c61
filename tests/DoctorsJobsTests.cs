/*
 * Drives the doctors-around-me screen and its details screen through their view models in the
 * started app. The listed doctors are checked against app.BackendState: doctors of the
 * general-medicine speciality, ordered by the kilometres Android's Location.DistanceBetween gives
 * from a point. ShowDoctorsAroundMe reaches the screen from the login screen through the root's
 * find-my-doctor command, and OpenDoctorsAroundMe also waits until specialities and cities are
 * loaded and the screen is not busy. Each state is awaited with an OnMainThreadWhenFound lambda
 * that returns null until it holds. Tests that need a device position set the variable named by
 * LocationSetting and clear it in finally.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using Android.Gms.Maps;
using Android.Gms.Maps.Model;
using AndroidX.Fragment.App;
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum;
using MvvmCross;
using MvvmCross.Commands;
using PatientsCore;
using Xunit;
using PatientsResource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Tests
{
    // Doctors around me and a doctor's details, from the app's start against the backend stand-in,
    // the view models driven as the doctors-around-me screen drives them.
    [Collection("App")]
    public class DoctorsJobsTests
    {
        /// <summary>
        /// The speciality id picked in every search. Nearest filters the backend's doctors by the
        /// same id, so both sides compare the same set.
        /// </summary>
        private const string GeneralMedicine = "0001";
        private const string LocationSetting = "ANDROID_STANDIN_LOCATION";

        [Fact]
        public async Task TheListHoldsTheNearestDoctorsOfTheSpecialityAndMoreBringsTheNextOnes()
        {
            using var app = new AppHarness();
            var doctors = await OpenDoctorsAroundMe(app);
            var zurich = PickSpecialityAndCity(doctors, "Zürich");
            // Nearest orders all matching doctors by distance. The first page shows ten of them,
            // and GetMoreDoctors must bring the rest, so the full list then equals the whole
            // ordered set.
            var nearest = Nearest(app, zurich.Latitude, zurich.Longitude);

            Assert.Equal(nearest.Take(10), Listed(doctors, 10));

            await doctors.GetMoreDoctors.ExecuteAsync();
            Assert.Equal(nearest, Listed(doctors, nearest.Length));
        }

        [Fact]
        public async Task ACityTypedInPartFiltersTheCityList()
        {
            using var app = new AppHarness();
            var doctors = await OpenDoctorsAroundMe(app);

            // Case does not matter ("bas" still finds Basel), and in these cases the matches come
            // back in alphabetical order.
            Assert.Equal(new[] { "Baden", "Basel" }, Typed(doctors, "Ba"));
            Assert.Equal(new[] { "Basel" }, Typed(doctors, "bas"));
            Assert.Equal(new[] { "Lugano", "Luzern" }, Typed(doctors, "Lu"));
        }

        [Fact]
        public async Task TheCurrentPositionFromTheDeviceGivesTheDoctorsByDistanceFromIt()
        {
            // The value is latitude;longitude;city name, with dots as decimal separators.
            Environment.SetEnvironmentVariable(LocationSetting, "46.956;7.487;Ostermundigen");
            try
            {
                using var app = new AppHarness();
                var doctors = await OpenDoctorsAroundMe(app);
                // The speciality is chosen before the location is asked for, so the search made
                // for the position has one.
                AppHarness.OnMainThread(() => { doctors.SetSelectedSpecialityCommand.Execute(doctors.Specialities.First(s => s.Id == GeneralMedicine)); return 0; });

                await doctors.RequestCurrentLocationPermissionCommand.ExecuteAsync();
                // Waits until the permission shows as granted before the position is requested.
                AppHarness.OnMainThreadWhenFound(() => doctors.IsAllowedToUseLocation ? doctors : null);
                AppHarness.OnMainThread(() => { doctors.RequestCurrentLocationCommand.Execute(); return 0; });

                // CurrentCity's first item takes the city name from the variable; the name
                // changing shows that the position has been applied.
                AppHarness.OnMainThreadWhenFound(() => doctors.CurrentCity?.Item1 == "Ostermundigen" ? doctors : null);
                Assert.Equal(Nearest(app, 46.956, 7.487).Take(10), Listed(doctors, 10));
                // Distance is a kilometre string with a dot as decimal separator; the 0.01
                // tolerance absorbs its rounding.
                Assert.Equal(Kilometres(46.956, 7.487, doctors.Doctors[0]), double.Parse(doctors.Doctors[0].Distance, CultureInfo.InvariantCulture), 0.01);

                // The map searches an area (as its idle observer does): distances stay measured from the position.
                await doctors.GetDoctorsByDistance.ExecuteAsync(new Tuple<string, string, double, string>("8.5417", "47.3769", 10, GeneralMedicine));
                // Two doctors come back for the area, ordered by their distance from its centre.
                Assert.Equal(Nearest(app, 47.3769, 8.5417).Take(2), Listed(doctors, 2));
                Assert.Equal(Kilometres(46.956, 7.487, doctors.Doctors[0]), double.Parse(doctors.Doctors[0].Distance, CultureInfo.InvariantCulture), 0.01);
            }
            finally
            {
                // Cleared in finally, so a failed assertion does not leave the position set for
                // the tests that follow.
                Environment.SetEnvironmentVariable(LocationSetting, null);
            }
        }

        [Fact]
        public async Task ADoctorsDetailsStartTheDialBrowserAndMapIntentsWithTheDoctorsNumberSiteAndCoordinates()
        {
            Environment.SetEnvironmentVariable(LocationSetting, "47.3769;8.5417;Zürich");
            try
            {
                using var app = new AppHarness();
                var doctors = await OpenDoctorsAroundMe(app);
                // Permission is granted before the city is picked, which gives the details screen
                // a device position to work from.
                await doctors.RequestCurrentLocationPermissionCommand.ExecuteAsync();
                PickSpecialityAndCity(doctors, "Zürich");
                Listed(doctors, 10);
                var doctor = doctors.Doctors[0];

                // Set on the main thread; the lambda returns the assignment's value because
                // OnMainThread takes a function.
                AppHarness.OnMainThread(() => doctors.SelectedDoctor = doctor);
                await doctors.ShowDoctorDetailsCommand.ExecuteAsync();
                // The details view model is taken from the presenter once it is the current one.
                var details = AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as DoctorsAroundMeDetailsViewModel);
                details.PhoneCallCommand.Execute(null);
                // The website and directions commands are only typed as ICommand, so they are cast
                // to IMvxAsyncCommand to be awaited. The phone command is executed directly.
                await ((IMvxAsyncCommand)details.GoToWebsiteCommand).ExecuteAsync();
                await ((IMvxAsyncCommand)details.GetDirectionsCommand).ExecuteAsync();

                Assert.Equal(new[]
                {
                    $"android.intent.action.DIAL tel:{doctor.TelNumber}",
                    $"android.intent.action.VIEW https://www.{doctor.Website}/",
                    $"android.intent.action.VIEW google.navigation:q={doctor.Latitude},{doctor.Longitude}",
                }, DeviceApps.Started.Select(i => $"{i.Action} {i.Data}"));
            }
            finally
            {
                Environment.SetEnvironmentVariable(LocationSetting, null);
            }
        }

        [Fact]
        public async Task TheMapTabHoldsTheCityCentreAndAMarkerForEachDoctorsAddress()
        {
            using var app = new AppHarness();
            var doctors = await OpenDoctorsAroundMe(app);
            var bern = PickSpecialityAndCity(doctors, "Bern");
            Listed(doctors, 10);

            AppHarness.OnMainThread(() => { doctors.ShowMapTabCommand.Execute(null); return 0; });

            // Distinct, because doctors at the same coordinates share a single marker.
            var addresses = doctors.Doctors.Select(d => (double.Parse(d.Latitude, CultureInfo.InvariantCulture), double.Parse(d.Longitude, CultureInfo.InvariantCulture))).Distinct();
            // The city centre's marker comes first, before the doctors' addresses.
            var expected = addresses.Prepend((bern.Latitude, bern.Longitude)).ToArray();
            // The markers the stand-in map keeps, as the map view handed it to the app's map code.
            var markers = AppHarness.OnMainThreadWhenFound(() =>
            {
                // Single expects exactly one DoctorsAroundMeView among the activity's fragments;
                // the MapView is looked up in its layout.
                var mapView = ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<DoctorsAroundMeView>().Single().View.FindViewById<MapView>(PatientsResource.Id.mapView);
                // Map on MapView and Markers on GoogleMap are non-public and read by reflection. A
                // null at any step makes the lambda return null, so the wait goes on.
                var map = mapView == null ? null : typeof(MapView).GetProperty("Map", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(mapView);
                var kept = map == null ? null : (IReadOnlyList<Marker>)typeof(GoogleMap).GetProperty("Markers", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(map);
                // Returns only once the count matches, so a map whose markers are still being
                // added is not compared.
                return kept?.Count == expected.Length ? kept.ToList() : null;
            });
            Assert.Equal(expected, markers.Select(m => (m.Position.Latitude, m.Position.Longitude)));
            // The same instance as the shared city-centre descriptor, not just an equal icon.
            Assert.Same(MapHelpers.CityCenterBitmapDescriptor, markers[0].Icon);
        }

        [Fact]
        public async Task AfterALanguageChangeTheSpecialitiesComeInThatLanguage()
        {
            using var app = new AppHarness();
            var doctors = await OpenDoctorsAroundMe(app);
            // Expected: every speciality's "F" description, sorted, which is the order the list is
            // compared in.
            var french = app.BackendState.Specialities.Select(s => s.Descriptions["F"]).OrderBy(d => d).ToArray();

            AppHarness.OnMainThread(() => { Mvx.IoCProvider.Resolve<ILanguageService>().ChangeLanguage(CommonLanguages.French); return 0; });

            // Waits until the shown descriptions equal the sorted French ones, item for item.
            AppHarness.OnMainThreadWhenFound(() => doctors.Specialities.Select(s => s.Description).SequenceEqual(french) ? doctors : null);
        }

        // From the start (the login screen shown), as the side menu's "find my doctor" entry does.
        [Fact]
        public async Task WithoutTheServerTheScreenIsNotLeftBusyAndAPullToRefreshEnds()
        {
            // Without a backend, loading and refreshing can only fail.
            using var app = new AppHarness(withBackend: false);
            var doctors = await ShowDoctorsAroundMe(app);

            AppHarness.OnMainThread(() => { doctors.RefreshCommand.Execute(null); return 0; });

            // Both flags being false shows that the failure path reset the busy state and ended
            // the refresh.
            AppHarness.OnMainThreadWhenFound(() => !doctors.IsRefreshing && !doctors.IsBusy ? doctors : null);
            // Nothing could be loaded, so the speciality list stays empty.
            Assert.Empty(doctors.Specialities);
        }

        private static async Task<DoctorsAroundMeViewModel> OpenDoctorsAroundMe(AppHarness app)
        {
            var doctors = await ShowDoctorsAroundMe(app);
            // Ready only when specialities and cities are both filled and no load is running.
            AppHarness.OnMainThreadWhenFound(() => doctors.Specialities.Any() && doctors.CitiesList.Any() && !doctors.IsBusy ? doctors : null);
            return doctors;
        }

        // Before logging in, through the root's find-my-doctor command.
        private static async Task<DoctorsAroundMeViewModel> ShowDoctorsAroundMe(AppHarness app)
        {
            // view.Application must be this harness's application, so a root view left over from
            // an earlier test is not taken.
            var root = AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application && view.ViewModel != null ? view : null);
            // The login screen is awaited first, since the command runs from there.
            AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as ICommonLoginViewModel);
            await root.ViewModel.GoToFindMyDoctor.ExecuteAsync();
            return AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel as DoctorsAroundMeViewModel);
        }

        // As the header does: a speciality row tapped, then a city searched by its name.
        private static Location PickSpecialityAndCity(DoctorsAroundMeViewModel doctors, string name)
        {
            return AppHarness.OnMainThread(() =>
            {
                // City coordinates come as invariant strings; First throws if no city has that
                // name.
                var city = doctors.CitiesList.First(c => c.Name == name);
                var location = new Location { Latitude = double.Parse(city.Latitude, CultureInfo.InvariantCulture), Longitude = double.Parse(city.Longitude, CultureInfo.InvariantCulture) };
                doctors.SetSelectedSpecialityCommand.Execute(doctors.Specialities.First(s => s.Id == GeneralMedicine));
                // The city name paired with its parsed location, the form the header's city search
                // passes.
                doctors.SetCurrentCityCommand.Execute(new Tuple<string, Location>(city.Name, location));
                return location;
            });
        }

        private static string[] Typed(DoctorsAroundMeViewModel doctors, string text)
        {
            return AppHarness.OnMainThread(() =>
            {
                doctors.CitySearchQuery = text;
                // The filtered list is read in the same main-thread call right after the query is
                // set, so filtering has to take effect at once.
                return doctors.FiltredCitiesList.Select(c => c.Name).ToArray();
            });
        }

        private static string[] Listed(DoctorsAroundMeViewModel doctors, int count)
        {
            // Account numbers are compared, once nothing is loading and exactly count doctors are
            // listed; a count above what the backend holds would never be found.
            return AppHarness.OnMainThreadWhenFound(() => !doctors.IsBusy && doctors.Doctors.Count == count ? doctors.Doctors.Select(d => d.AccountNo).ToArray() : null);
        }

        // The general practitioners of the backend, nearest the point first.
        private static string[] Nearest(AppHarness app, double latitude, double longitude)
        {
            // The backend's own doctor records, measured with the same Kilometres as the listed
            // ones.
            return app.BackendState.DamDoctors.Where(d => d.Specialities.Contains(GeneralMedicine))
                .OrderBy(d => Kilometres(latitude, longitude, d.Latitude, d.Longitude))
                .Select(d => d.AccountNo).ToArray();
        }

        private static double Kilometres(double latitude, double longitude, DoctorsAMViewModel doctor)
        {
            // The listed doctor's coordinates are strings and are parsed invariantly.
            return Kilometres(latitude, longitude, double.Parse(doctor.Latitude, CultureInfo.InvariantCulture), double.Parse(doctor.Longitude, CultureInfo.InvariantCulture));
        }

        private static double Kilometres(double latitude, double longitude, double toLatitude, double toLongitude)
        {
            // DistanceBetween writes the distance in metres into element 0; a single element is
            // enough because bearings are only written to longer arrays.
            var metres = new float[1];
            Android.Locations.Location.DistanceBetween(latitude, longitude, toLatitude, toLongitude, metres);
            return metres[0] / 1000;
        }
    }
}
