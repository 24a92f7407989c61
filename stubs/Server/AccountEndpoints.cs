// Backend stand-in: login, registration, password reset, phone number, patient details, account
// deletion, access permissions with short codes, push device tokens.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace BackendStandIn
{
    public static class AccountEndpoints
    {
        private const int MaxFailedLogins = 5;
        private static readonly TimeSpan BlockingTime = TimeSpan.FromMinutes(1);

        public static void Map(IEndpointRouteBuilder app)
        {
            app.MapGet("/login", Login);

            app.MapGet("/registration", (HttpRequest request) => Nonce(request, "patient_registration_getnonce"));
            app.MapPost("/registration", async (HttpRequest request, State state) =>
            {
                var body = await Body.Read(request);
                lock (state)
                {
                    return Results.Json(Register(body, state));
                }
            });

            app.MapGet("/password-reset", (HttpRequest request) => Nonce(request, "patient_pw_reset_getnonce"));
            app.MapPost("/password-reset", async (HttpRequest request, State state) =>
            {
                var body = await Body.Read(request);
                lock (state)
                {
                    var account = state.AccountByEmail(body.Get("email"));
                    if (body.Get("state") != "patient_init_pw_reset_request" || account == null || account.Status == "revoked")
                    {
                        return Results.Json(new { state = "patient_init_pw_reset_error", resultCode = "15", resultText = "account not found" });
                    }
                    Console.WriteLine($"[mail] password reset link sent to {account.Email} ({body.Get("language")})");
                    return Results.Json(new { state = "patient_init_pw_reset_success", resultCode = "0", resultText = "password reset accepted" });
                }
            });

            var user = app.MapGroup("").RequireSession();

            user.MapGet("/self-service", (HttpContext context, State state) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    return Results.Json(new { username = account.Email, mobile = account.Mobile });
                }
            });
            user.MapPost("/self-service", async (HttpContext context, State state, string service) =>
            {
                if (service != "change-mobile")
                {
                    return Results.NotFound();
                }
                var body = await Body.Read(context.Request);
                var account = Session.Of(context);
                lock (state)
                {
                    return Results.Json(ChangeMobile(account, body));
                }
            });

            user.MapGet("/patients/{pid}/verify-mobilenumber", (HttpContext context, State state) =>
            {
                lock (state)
                {
                    return Results.Json(new { valid = Session.Of(context).MobileVerified });
                }
            });

            user.MapGet("/patientdetails/{pid}", (HttpContext context, State state) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    var patients = account.Grants.Select(g => g.Vio).Distinct().Select(state.Person).Select(p => new
                    {
                        firstName = p.FirstName,
                        lastName = p.LastName,
                        gender = p.Gender,
                        dateOfBirth = p.DateOfBirth,
                        vioNumber = p.Vio
                    }).ToList();
                    return Results.Json(new
                    {
                        patientId = account.PatientId,
                        dateOfBirth = account.DateOfBirth,
                        ahvNumber = account.AhvNumber,
                        myId = account.MyId,
                        patients
                    });
                }
            });

            user.MapDelete("/patients/{pid}/revoke", (HttpContext context, State state) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    account.Status = "revoked";
                    Session.End(state, account);
                    return Results.Json(new { result = "revoked" });
                }
            });

            user.MapGet("/children/adult-age", (State state) => Results.Json(new { adultAge = state.ChildrenAdultAge.ToString() }));

            user.MapGet("/short-codes/{code}", (string code, State state) =>
            {
                lock (state)
                {
                    var shortCode = state.ShortCodes.FirstOrDefault(s => s.Code == code);
                    return shortCode == null
                        ? Results.NotFound()
                        : Results.Json(new { accessPermissionId = shortCode.AccessPermissionId, status = shortCode.Status });
                }
            });

            user.MapPost("/access-permissions/unlock", async (HttpContext context, State state) => Unlock(context, state, await Body.Read(context.Request), false));
            user.MapPost("/access-permissions/unlock-child", async (HttpContext context, State state) => Unlock(context, state, await Body.Read(context.Request), true));

            user.MapPost("/v1/patient/devices/{token}/{pid}", (HttpContext context, State state, string token, string lang) =>
            {
                var account = Session.Of(context);
                lock (state)
                {
                    if (!account.DeviceTokens.Contains(token))
                    {
                        account.DeviceTokens.Add(token);
                    }
                    account.Language = lang ?? account.Language;
                    return Results.Ok();
                }
            });
            user.MapDelete("/v1/patient/devices/{token}/{pid}/remove", (HttpContext context, State state, string token) =>
            {
                lock (state)
                {
                    return Session.Of(context).DeviceTokens.Remove(token) ? Results.Ok() : Results.NotFound();
                }
            });
        }

        private static IResult Login(HttpContext context, State state)
        {
            var (email, password) = Session.BasicCredentials(context.Request);
            lock (state)
            {
                var account = state.AccountByEmail(email);
                if (account == null || account.Status == "revoked")
                {
                    return LoginFailed("Benutzername oder falsches Passwort");
                }
                switch (account.Status)
                {
                    case "locked":
                        return LoginFailed("account_locked");
                    case "expired":
                        return LoginFailed("account_expired");
                    case "inactive":
                        return LoginFailed("Account was not activated");
                }
                var now = DateTime.UtcNow;
                if (account.BlockedUntil > now)
                {
                    return LoginFailed("too many failed login attempts.", account.BlockedUntil - now);
                }
                if (account.Password != password)
                {
                    account.FailedLogins++;
                    if (account.FailedLogins < MaxFailedLogins)
                    {
                        return LoginFailed("Benutzername oder falsches Passwort");
                    }
                    account.FailedLogins = 0;
                    account.BlockedUntil = now + BlockingTime;
                    return LoginFailed("too many failed login attempts.", BlockingTime);
                }
                account.FailedLogins = 0;
                context.Response.Headers.SetCookie = Session.Create(state, account);
                // The app that names itself gets the patient id as text, others the JSON token reply.
                return context.Request.Headers.ContainsKey("X-App-Identifier")
                    ? Results.Text(account.PatientId)
                    : Results.Json(new { userId = account.PatientId });
            }
        }

        private static IResult LoginFailed(string reason, TimeSpan? blockingTime = null)
        {
            return Results.Json(new
            {
                state = "login_failed",
                reason,
                blocking_time = blockingTime.HasValue ? ((long)blockingTime.Value.TotalMilliseconds).ToString() : null
            }, statusCode: StatusCodes.Status401Unauthorized);
        }

        private static IResult Nonce(HttpRequest request, string flow)
        {
            if (request.Query["state"] != flow + "_request")
            {
                return Results.BadRequest();
            }
            return Results.Json(new { state = flow + "_success", nonce = Convert.ToBase64String(RandomNumberGenerator.GetBytes(24)) });
        }

        private static object Register(Dictionary<string, string> body, State state)
        {
            var email = body.Get("email");
            var mobile = body.Get("mobile");
            if (body.Get("state") != "patient_registration_request")
            {
                return new { state = "patient_registration_error", code = "82", text = "syntax error" };
            }
            if (string.IsNullOrWhiteSpace(email) || string.IsNullOrWhiteSpace(body.Get("password")) || string.IsNullOrWhiteSpace(mobile))
            {
                return new { state = "patient_registration_error", code = "98", text = "invalid input" };
            }
            var active = state.Accounts.Where(a => a.Status != "revoked").ToList();
            if (active.Any(a => string.Equals(a.Email, email, StringComparison.OrdinalIgnoreCase)))
            {
                return new { state = "patient_registration_error", code = "13", text = "email already used" };
            }
            if (active.Any(a => a.Mobile.Replace(" ", "") == mobile.Replace(" ", "")))
            {
                return new { state = "patient_registration_error", code = "14", text = "mobile already used" };
            }
            var patientId = (state.Accounts.Max(a => long.Parse(a.PatientId)) + 1).ToString();
            state.Accounts.Add(new Account
            {
                Email = email,
                Password = body.Get("password"),
                Mobile = mobile,
                PatientId = patientId,
                MyId = "MY-4711-" + patientId.Substring(patientId.Length - 4),
                Status = "active",
                Language = body.Get("lang")
            });
            Console.WriteLine($"[mail] registration confirmation sent to {email}");
            return new { state = "patient_registration_success" };
        }

        /// <summary>
        /// A new number first gets a challenge (6 digits, sent by "SMS": the log); the challenge
        /// confirms it.
        /// </summary>
        private static object ChangeMobile(Account account, Dictionary<string, string> body)
        {
            if (body.Get("mobile") is string mobile)
            {
                account.PendingMobile = mobile;
                account.ChallengeCode = RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
                Console.WriteLine($"[sms] to {mobile}: your confirmation code is {account.ChallengeCode}");
                return new { state = "change_mobile_challenge_success" };
            }
            if (account.ChallengeCode != null && body.Get("challenge") == account.ChallengeCode)
            {
                account.Mobile = account.PendingMobile;
                account.MobileVerified = true;
                account.PendingMobile = null;
                account.ChallengeCode = null;
                return new { state = "change_mobile_success" };
            }
            return new { state = "change_mobile_error" };
        }

        /// <summary>
        /// The short code's patient must have the AHV number and birth date given; a child must be
        /// under the adult age, an adult must be the account's own patient. Then the doctor is
        /// granted: that patient's orders from that doctor become visible.
        /// </summary>
        private static IResult Unlock(HttpContext context, State state, Dictionary<string, string> body, bool child)
        {
            var account = Session.Of(context);
            lock (state)
            {
                if (body.Get("patient-id") != account.PatientId)
                {
                    return Results.StatusCode(StatusCodes.Status403Forbidden);
                }
                var shortCode = state.ShortCodes.FirstOrDefault(s => s.AccessPermissionId == body.Get("access-permission-id"));
                if (shortCode == null)
                {
                    return Results.NotFound();
                }
                if (shortCode.Status != "DELIVERED")
                {
                    return Results.Conflict(new { error = "access permission " + shortCode.Status });
                }
                var person = state.Person(shortCode.Vio);
                if (body.Get("ahv") != person.Ahv || body.Get("dob") != person.DateOfBirth)
                {
                    return Results.BadRequest(new { error = "AHV number or date of birth do not match" });
                }
                if (child && State.Age(person.DateOfBirth, DateTime.Today) >= state.ChildrenAdultAge)
                {
                    return Results.BadRequest(new { error = "not a child" });
                }
                if (!child && !string.IsNullOrEmpty(account.AhvNumber) && account.AhvNumber != person.Ahv)
                {
                    return Results.BadRequest(new { error = "not the account's patient" });
                }
                if (!child && string.IsNullOrEmpty(account.AhvNumber))
                {
                    account.AhvNumber = person.Ahv;
                    account.DateOfBirth = person.DateOfBirth;
                }
                if (!account.Grants.Any(g => g.Vio == shortCode.Vio && g.Doctor == shortCode.Doctor))
                {
                    account.Grants.Add(new Grant { Vio = shortCode.Vio, Doctor = shortCode.Doctor });
                }
                shortCode.Status = "UNLOCKED";
                return Results.Ok();
            }
        }
    }
}
