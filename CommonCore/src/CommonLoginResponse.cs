/*
 * Defines the authenticated request that fetches all analyses, and the login result that
 * classifies a failure by matching substrings of the server's reason text.
 */
using System;
using CommonCore.Common;
using CommonCore.Rest;

namespace CommonCore
{
    public class AllAnalysysRequest : CommonRequest
    {
        /// <summary>
        /// The base URL must already carry a query string, because the flags are appended with
        /// "&amp;". For example, "x?id=7" with "de" becomes
        /// "x?id=7&amp;includeAdditionalReferenceValues=true&amp;includeAntibiogram=true&amp;lang=de".
        /// </summary>
        public AllAnalysysRequest(string URL, string language) : base($"{URL}&includeAdditionalReferenceValues=true&includeAntibiogram=true&lang={language}",
                                                                                       System.Net.Http.HttpMethod.Get,
                                                                                       CommonRestRequestType.Authenticated)
        {
        }
    }

    public class CommonLoginResponse
    {
        public RestResponseState ResponseState { get; set; }

        public string ResponseText { get; set; }

        public FailedLoginResponse FailedLoginResponse { get; set; }

        public LoginResponseError LoginResponseError
        {
            get
            {
                // A missing response or an empty reason is treated as a generic error, never as a
                // specific one.
                if (FailedLoginResponse == null || string.IsNullOrEmpty(FailedLoginResponse.Reason))
                {
                    return LoginResponseError.GenericError;
                }

                // Checks run in this order and the first substring found wins. Matching is
                // case-sensitive, and a reason containing several phrases is classified by the
                // earliest check.
                if (FailedLoginResponse.Reason.Contains("Account was not activated"))
                {
                    return LoginResponseError.AccountInactive;
                }

                if (FailedLoginResponse.Reason.Contains("Benutzername oder falsches Passwort"))
                {
                    return LoginResponseError.InvalidCredentials;
                }

                if (FailedLoginResponse.Reason.Contains("too many failed login attempts."))
                {
                    return LoginResponseError.TooManyFailedAttempts;
                }

                if (FailedLoginResponse.Reason.Contains("account_locked"))
                {
                    return LoginResponseError.AccountLocked;
                }

                if (FailedLoginResponse.Reason.Contains("account_expired"))
                {
                    return LoginResponseError.AccountExpired;
                }

                return LoginResponseError.GenericError;
            }
        }
    }
}
