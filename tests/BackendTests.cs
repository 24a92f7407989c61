/*
 * Calls the core's authentication and data services directly over HTTP against the running
 * backend, resolving them from the container the started app filled.
 */
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Models;
using Dorsaro.Droid.Patients.Views;
using Dorsaro.Droid.Common.Services;
using MvvmCross;
using PatientsCore;
using Xunit;

namespace Dorsaro.Tests
{
    // The core talks to the backend stand-in over HTTP, wired as the started app wires it.
    [Collection("App")]
    public class BackendTests
    {
        [Fact]
        public async Task SeededPatientLogsInAndGetsHerOrdersWhileAWrongPasswordIsRefused()
        {
            using var app = new AppHarness();
            // Waiting for the root activity ensures the app has registered its services before
            // they are resolved.
            AppHarness.OnMainThreadWhenFound(() => VApplicationServices.CurrentActivity as PatientRootView);
            var authentication = Mvx.IoCProvider.Resolve<IPatientAuthenticationService>();

            var refused = await authentication.LoginAsync("beat.beispiel@example.ch", "wrong");
            Assert.Equal(LoginResponseError.InvalidCredentials, refused.LoginResponseError);

            await authentication.LoginAsync("anna.muster@example.ch", "Labor2024!");
            // With IsAllDoctorsOrNotificationOrder set, the logged-in patient must get a non-empty
            // list in which every order has a request number.
            var orders = await Mvx.IoCProvider.Resolve<IPatientDataService>().GetOrders(new OrdersListFilter(null) { IsAllDoctorsOrNotificationOrder = true });

            Assert.NotEmpty(orders.Orders);
            Assert.All(orders.Orders, order => Assert.False(string.IsNullOrEmpty(order.RequestNumber)));
        }
    }
}
