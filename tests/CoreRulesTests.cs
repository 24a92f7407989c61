/*
 * Checks core rules that need no running app: how a login failure reason becomes a
 * LoginResponseError, how a VIO number is grouped, that cookies on different hosts are all
 * collected, and which path and Authorization header each REST request produces. The last test
 * takes a free loopback port and serves it with an HttpListener that records each request. It
 * points every base URI of a Settings subclass at that root. It registers the settings, user agent
 * and cookie handler in the MvvmCross IoC provider, and only then builds CommonRestService and
 * sends four requests in sequence.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Common;
using CommonCore.Services;
using CommonCore.Services.Interface;
using MvvmCross;
using MvvmCross.IoC;
using PatientsCore;
using PatientsCore.Rest.MyAccount;
using Xunit;

namespace Dorsaro.Tests
{
    [Collection("App")]
    public class CoreRulesTests
    {
        /// <summary>
        /// Three kinds of reason are covered: a full German sentence, a key-style string, and null,
        /// which is expected to fall back to GenericError.
        /// </summary>
        [Theory]
        [InlineData("Falscher Benutzername oder falsches Passwort", LoginResponseError.InvalidCredentials)]
        [InlineData("account_locked", LoginResponseError.AccountLocked)]
        [InlineData(null, LoginResponseError.GenericError)]
        public void LoginReasonTextGivesTheLoginError(string reason, LoginResponseError expected)
        {
            // Only the reason is set on the response, so the expected error has to be derived from
            // FailedLoginResponse.Reason when LoginResponseError is read.
            var response = new CommonLoginResponse { FailedLoginResponse = new FailedLoginResponse { Reason = reason } };

            Assert.Equal(expected, response.LoginResponseError);
        }

        [Fact]
        public void VioNumberIsGroupedFromTheRight()
        {
            // Seven digits split into 1, 234 and 567: groups of three are counted from the right,
            // so any shorter group ends up at the front.
            Assert.Equal("1.234.567", "1234567".FormatVioNr());
        }

        [Fact]
        public void AllCookiesOfTheContainerAreFound()
        {
            var container = new CookieContainer();
            // The two cookies sit on different hosts, an IP address and localhost, so a count of 2
            // shows that the lookup covers every domain in the container and not just one.
            container.Add(new Cookie("session", "a", "/", "127.0.0.1"));
            container.Add(new Cookie("lang", "de", "/", "localhost"));

            Assert.Equal(2, CommonRestService.GetAllCookies(container).Count);
        }

        [Fact]
        public async Task EachRequestReachesTheAddressItsEndpointIsWrittenFor()
        {
            // Port 0 lets the system choose a free port. The listener is stopped again right away,
            // so that the HttpListener below can bind the same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var root = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/";
            listener.Stop();

            // The HttpListener prefix has to end with a slash, which root does.
            using var server = new HttpListener();
            server.Prefixes.Add(root);
            server.Start();
            var seen = new List<string>();
            // Runs in the background and answers each request by closing its response, so every
            // awaited request completes. The list is only read after all four awaits have
            // returned.
            _ = Task.Run(async () =>
            {
                while (server.IsListening)
                {
                    var context = await server.GetContextAsync();
                    // Each entry is the raw URL (path plus query), a space, then the Authorization
                    // header. Requests without that header therefore end in a trailing space, as
                    // the expected values show.
                    seen.Add(context.Request.RawUrl + " " + context.Request.Headers["Authorization"]);
                    context.Response.Close();
                }
            });

            var settings = new Settings(root);
            // The provider is initialized before the three singletons are registered into it.
            MvxIoCProvider.Initialize();
            Mvx.IoCProvider.RegisterSingleton<ICommonGlobalSettings>(settings);
            Mvx.IoCProvider.RegisterSingleton<ICommonUserAgent>(new UserAgent());
            Mvx.IoCProvider.RegisterSingleton<ICommonNativeCookieHandlingService>(new NativeCookies());
            // Storage keeps user data in a dictionary in memory; null is passed for the remaining
            // constructor arguments.
            var rest = new CommonRestService(new Online(), new CommonUserDataService(null, new Storage(), null), null, settings, null);

            // This is the only request that carries credentials. The expected header is Basic
            // followed by the UTF-8 bytes of "email:password" in base64.
            await rest.PerformRequest<PatientAuthTokenResponse>(new PatientLoginRequest("anna@example.org", "Secret1!"));
            await rest.PerformRequest<StatusForEmptyRestResponse>(new ShortCodeRequest("AB12"));
            await rest.PerformRequest<StatusForEmptyRestResponse>(new PatientDetailsRequest("7"));
            await rest.PerformRequest<StatusForEmptyRestResponse>(new PatientAllOrdersRequest("7", "42", 1, "de"));

            // The order of the entries follows the awaits above. The first path segment shows
            // which base URI each request used: auth/ for login, users/ for the short code,
            // details/ for patient details, and rest/ for orders, which add pageSize=50, the page
            // and the language.
            Assert.Equal(new[]
            {
                "/auth/ Basic " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("anna@example.org:Secret1!")),
                "/users/short-codes/AB12 ",
                "/details/patientdetails/7 ",
                "/rest/v1/patients/7/patients/42/orders/?pageSize=50&page=1&lang=de "
            }, seen);
        }

        /// <summary>
        /// Each base URI is root plus its own segment, so a recorded path tells which base the
        /// request was built on.
        /// </summary>
        private class Settings : CommonGlobalSettings
        {
            private readonly string _root;

            public Settings(string root)
            {
                _root = root;
            }

            public override Uri AuthBaseUri => new Uri(_root + "auth/");
            public override Uri RestBaseUri => new Uri(_root + "rest/");
            public override Uri UserManagementUri => new Uri(_root + "users/");
            public override Uri PatientDetailsUri => new Uri(_root + "details/");
            /// <summary>
            /// Domain is the bare root, with no segment.
            /// </summary>
            public override Uri Domain => new Uri(_root);
        }

        private class Online : ICommonConnectivityService
        {
            /// <summary>
            /// Always reports a connection; starting and stopping monitoring always succeed.
            /// </summary>
            public bool InternetConnectionAvailable => true;
            public bool StartMonitor() => true;
            public bool StopMonitor() => true;
        }

        private class Storage : ISecureStorageService
        {
            private readonly Dictionary<string, string> _keys = new Dictionary<string, string>();
            public void SetKey(string key, string value) => _keys[key] = value;
            /// <summary>
            /// A missing key gives null instead of throwing.
            /// </summary>
            public string GetKey(string key) => _keys.TryGetValue(key, out var value) ? value : null;
            public bool DeleteKey(string key) => _keys.Remove(key);
            public void DeleteAll() => _keys.Clear();
        }

        private class UserAgent : ICommonUserAgent
        {
            /// <summary>
            /// The user-agent property is a fixed value.
            /// </summary>
            public string GetUserAgentProperty => "Android";
        }

        private class NativeCookies : ICommonNativeCookieHandlingService
        {
            public void DeleteCookies()
            {
            }
        }
    }
}
