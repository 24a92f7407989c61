/*
 * Starts the app with no backend and checks that the root activity gets a PatientsRootViewModel
 * and that, with nobody logged in, the presenter then shows the login screen.
 */
using CommonCore.ViewModels.Interface;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients;
using Dorsaro.Droid.Patients.Views;
using MvvmCross;
using PatientsCore;
using PatientsCore.ViewModels.Implementation;
using Xunit;

namespace Dorsaro.Tests
{
    [Collection("App")]
    public class AppStartTests
    {
        [Fact]
        public void StartShowsTheRootViewModelThenTheLoginScreenWhenNobodyIsLoggedIn()
        {
            using var app = new AppHarness(withBackend: false);

            var root = AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == app.Application && view.ViewModel != null ? view : null);

            Assert.IsType<PatientsRootViewModel>(root.ViewModel);
            var screen = AppHarness.OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel);
            // Assert.Same requires the very instance registered in the container, not just one of
            // the same type.
            Assert.Same(Mvx.IoCProvider.Resolve<ICommonLoginViewModel>(), screen);
        }
    }
}
