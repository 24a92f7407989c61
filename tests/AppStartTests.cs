using System;
using System.Diagnostics;
using System.Threading;
using Android.OS;
using AndroidHost;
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
    // Starts the app as the Android host does and looks at it on its main thread.
    [Collection("App")]
    public class AppStartTests
    {
        [Fact]
        public void StartShowsTheRootViewModelThenTheLoginScreenWhenNobodyIsLoggedIn()
        {
            var application = AndroidLauncher.Launch(typeof(MainApplication).Assembly);

            var root = OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == application && view.ViewModel != null ? view : null);

            Assert.IsType<PatientsRootViewModel>(root.ViewModel);
            var screen = OnMainThreadWhenFound(() => Mvx.IoCProvider.Resolve<ICurrentViewModePresenter>().CurrentViewModel);
            Assert.Same(Mvx.IoCProvider.Resolve<ICommonLoginViewModel>(), screen);
        }

        private static T OnMainThreadWhenFound<T>(Func<T> probe)
            where T : class
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                T found = null;
                using (var done = new ManualResetEventSlim())
                {
                    new Handler(Looper.MainLooper).Post(() =>
                    {
                        found = probe();
                        done.Set();
                    });
                    done.Wait();
                }

                if (found != null)
                    return found;
                Thread.Sleep(50);
            }

            throw new TimeoutException("The app didn't get there within 20 s");
        }
    }
}
