using System;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using AndroidHost;
using AndroidX.Fragment.App;
using BackendStandIn;
using Dorsaro.Droid.Common.Services;
using Dorsaro.Droid.Patients;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Patients.Views.Login;
using Microsoft.AspNetCore.Builder;
using PatientsCore.ViewModels.Implementation;
using Microsoft.Extensions.DependencyInjection;

namespace Dorsaro.Tests
{
    // Starts the app as the Android host does, beside a fresh backend stand-in, and looks at it on
    // its main thread. Tests using it share the "App" collection: the app's container is global.
    public sealed class AppHarness : IDisposable
    {
        private readonly WebApplication _backend;

        public Application Application { get; }

        // The backend stand-in's live state, to read what it holds (e.g. the SMS code it sent).
        public State BackendState => _backend.Services.GetRequiredService<State>();

        public AppHarness(bool withBackend = true)
        {
            if (withBackend)
            {
                _backend = Backend.Create();
                _backend.StartAsync().GetAwaiter().GetResult();
            }

            Application = AndroidLauncher.Launch(typeof(MainApplication).Assembly);

            // Until this app's root view is up, the current activity may still be an earlier app's.
            OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity is PatientRootView view && view.Application == Application && view.ViewModel != null ? view : null);
        }

        // Types into the login screen and taps login on the main thread, as LoginView does, once
        // the screen is up (coming up, it clears what was typed).
        public static Task LogIn(LoginViewModel login, string email, string password)
        {
            OnMainThreadWhenFound(() => ((FragmentActivity)VApplicationServices.CurrentActivity).SupportFragmentManager.Fragments.OfType<LoginView>().FirstOrDefault(view => view.View != null && view.ViewModel == login));
            return OnMainThread(() =>
            {
                login.Email = email;
                login.Password = password;
                return login.LoginCommand.ExecuteAsync();
            });
        }

        public static T OnMainThreadWhenFound<T>(Func<T> probe)
            where T : class
        {
            var watch = Stopwatch.StartNew();
            while (watch.Elapsed < TimeSpan.FromSeconds(20))
            {
                var found = OnMainThread(probe);
                if (found != null)
                    return found;
                Thread.Sleep(50);
            }

            throw new TimeoutException("The app didn't get there within 20 s");
        }

        public static T OnMainThread<T>(Func<T> action)
        {
            var result = new TaskCompletionSource<T>();
            new Handler(Looper.MainLooper).Post(() =>
            {
                try
                {
                    result.SetResult(action());
                }
                catch (Exception e)
                {
                    result.SetException(e);
                }
            });
            return result.Task.GetAwaiter().GetResult();
        }

        public void Dispose()
        {
            // Work the app has timed (the good-bye screen goes home after 1.7 s) runs while this
            // app's container is still the current one, not in the next test's app.
            Thread.Sleep(2000);
            _backend?.StopAsync().GetAwaiter().GetResult();
            _backend?.DisposeAsync().AsTask().GetAwaiter().GetResult();
        }
    }
}
