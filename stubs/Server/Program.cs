// Backend stand-in: an ASP.NET Core minimal API on 127.0.0.1 serving the requests the patient app's
// core makes, on in-memory state seeded from data.json. Start: dotnet run --project stubs/Server
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

namespace BackendStandIn
{
    public static class Backend
    {
        public static void Main(string[] args)
        {
            Create(args).Run();
        }

        /// <summary>
        /// The backend address of the app's own settings file (PatientsGlobalsSettings.json).
        /// </summary>
        public static Uri Address { get; } = ReadAddress();

        /// <summary>
        /// Builds the stand-in bound to 127.0.0.1 on the settings file's port. A test may run it
        /// in-process with StartAsync/StopAsync.
        /// </summary>
        public static WebApplication Create(string[] args = null)
        {
            var builder = WebApplication.CreateBuilder(new WebApplicationOptions { Args = args ?? Array.Empty<string>() });
            builder.WebHost.ConfigureKestrel(options => options.Listen(IPAddress.Loopback, Address.Port));
            builder.Logging.SetMinimumLevel(LogLevel.Warning);
            builder.Services.AddSingleton(State.Load());
            builder.Services.ConfigureHttpJsonOptions(options =>
            {
                options.SerializerOptions.PropertyNamingPolicy = null;
                options.SerializerOptions.Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping;
            });

            var app = builder.Build();
            app.Use(async (context, next) =>
            {
                // Links start with "/" and are appended to a base address ending in "/".
                var path = Regex.Replace(context.Request.Path.Value ?? "", "/{2,}", "/");
                context.Request.Path = new PathString(path);
                await next();
                Console.WriteLine($"{context.Request.Method} {path}{context.Request.QueryString} -> {context.Response.StatusCode}");
            });
            app.UseRouting();

            AccountEndpoints.Map(app);
            LabEndpoints.Map(app);
            InfoEndpoints.Map(app);

            app.Lifetime.ApplicationStarted.Register(() => Console.WriteLine($"Backend stand-in listening on {Address}"));
            return app;
        }

        private static Uri ReadAddress()
        {
            using (var document = JsonDocument.Parse(Resource("PatientsGlobalsSettings.json")))
            {
                return new Uri(document.RootElement.GetProperty("BackendAddress").GetString());
            }
        }

        public static string Resource(string name)
        {
            using (var reader = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(name)))
            {
                return reader.ReadToEnd();
            }
        }
    }

    /// <summary>
    /// Sessions travel as the SESSIONID cookie (or, for news, as the Bearer token holding the cookie text).
    /// </summary>
    public static class Session
    {
        private const string CookieName = "SESSIONID";
        private static readonly Regex TokenPattern = new Regex(CookieName + "=([0-9a-f]{32})");

        public static string Create(State state, Account account)
        {
            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            state.Sessions[token] = account.PatientId;
            return $"{CookieName}={token}; Path=/";
        }

        public static void End(State state, Account account)
        {
            foreach (var token in state.Sessions.Where(s => s.Value == account.PatientId).Select(s => s.Key).ToList())
            {
                state.Sessions.Remove(token);
            }
        }

        public static Account Find(HttpRequest request, State state)
        {
            var carriers = string.Join(";", request.Headers.Cookie.Concat(request.Headers.Authorization));
            foreach (Match match in TokenPattern.Matches(carriers))
            {
                if (state.Sessions.TryGetValue(match.Groups[1].Value, out var patientId))
                {
                    return state.Accounts.FirstOrDefault(a => a.PatientId == patientId);
                }
            }
            return null;
        }

        public static Account Of(HttpContext context) => (Account)context.Items[nameof(Account)];

        /// <summary>
        /// No session: 401 (the app logs in again). A {pid} in the route must be the session's patient.
        /// </summary>
        public static RouteGroupBuilder RequireSession(this RouteGroupBuilder group)
        {
            group.AddEndpointFilter(async (invocation, next) =>
            {
                var context = invocation.HttpContext;
                var state = context.RequestServices.GetRequiredService<State>();
                Account account;
                lock (state)
                {
                    account = Find(context.Request, state);
                }
                if (account == null)
                {
                    return Results.Unauthorized();
                }
                if (context.Request.RouteValues.TryGetValue("pid", out var pid) && (string)pid != account.PatientId)
                {
                    return Results.StatusCode(StatusCodes.Status403Forbidden);
                }
                context.Items[nameof(Account)] = account;
                return await next(invocation);
            });
            return group;
        }

        public static (string User, string Password) BasicCredentials(HttpRequest request)
        {
            var header = request.Headers.Authorization.ToString();
            if (!header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
            {
                return (null, null);
            }
            try
            {
                var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header.Substring(6).Trim()));
                var colon = pair.IndexOf(':');
                return colon < 0 ? (pair, null) : (pair.Substring(0, colon), pair.Substring(colon + 1));
            }
            catch (FormatException)
            {
                return (null, null);
            }
        }
    }

    public static class Body
    {
        public static async Task<Dictionary<string, string>> Read(HttpRequest request)
        {
            try
            {
                return await JsonSerializer.DeserializeAsync<Dictionary<string, string>>(request.Body) ?? new Dictionary<string, string>();
            }
            catch (JsonException)
            {
                return new Dictionary<string, string>();
            }
        }

        public static string Get(this Dictionary<string, string> body, string key) => body.TryGetValue(key, out var value) ? value : null;
    }
}
