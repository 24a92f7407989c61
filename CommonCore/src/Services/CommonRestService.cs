/*
 * Sends HTTP requests to the app's backend services and turns the replies into typed results.
 * RestRequest picks a base address for each request type, or an override registered through
 * AddOrReplaceCustomEndpointSelector. It then checks connectivity, builds a fresh HttpClient over
 * the shared cookie container, adds headers for that request type, sends the request and maps the
 * reply to T as JSON, XML or a synthesized CommonAuthTokenResponse. A login stores its Set-Cookie
 * string through the user data service, and later requests send that string back as a Cookie or
 * Bearer header. A 401 on an ordinary request triggers a fresh login and a repeat of the request,
 * capped by a static counter. Most failures come back as default(T) rather than an exception;
 * connection failures are the exception and are rethrown as WebException.
 */
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Rest;
using CommonCore.Services.Interface;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Serialization;

namespace CommonCore.Services
{
    public class CommonRestService : ICommonRestService
    {
        private readonly ICommonConnectivityService _connectivityService;
        private readonly ICommonUserDataService _userDataService;

        /// <summary>
        /// Shared by every request's HttpClientHandler, so cookies set by one request are visible
        /// to the next until ReplaceCookiesContainer swaps in an empty one.
        /// </summary>
        private CookieContainer _cookieContainer;
        private ICommonAnalyticsService _analyticsService;

        /// <summary>
        /// Static, so the cap on re-login attempts after 401 replies is counted across all
        /// instances and all concurrent requests, not per call.
        /// </summary>
        private static int _numberOfRetriesToAuthenticate;

        private ICommonGlobalSettings _globalSettings;

        /// <summary>
        /// Per-type URI overrides; an entry here takes precedence over the URI RestRequest builds
        /// from global settings.
        /// </summary>
        private IDictionary<CommonRestRequestType, string> _endpointSelector;

        private readonly IEssentialService _essentialService;

        public CommonRestService(ICommonConnectivityService connectivityService,
                                 ICommonUserDataService userDataService,
                                 ICommonAnalyticsService analyticsService,
                                 ICommonGlobalSettings globalSettings,
                                 IEssentialService essentialService)
        {
            _connectivityService = connectivityService;
            _userDataService = userDataService;
            _analyticsService = analyticsService;

            _cookieContainer = new CookieContainer();

            _globalSettings = globalSettings;

            _endpointSelector = new Dictionary<CommonRestRequestType, string>();

            _essentialService = essentialService;
        }

        /// <summary>
        /// A later call for the same type overwrites the earlier endpoint, so at most one override
        /// exists per request type.
        /// </summary>
        public void AddOrReplaceCustomEndpointSelector(CommonRestRequestType type, string endpoint)
        {
            if (_endpointSelector.ContainsKey(type))
            {
                _endpointSelector[type] = endpoint;
            }
            else
            {
                _endpointSelector.Add(type, endpoint);
            }
        }

        /// <summary>
        /// Get all cookies inside the cookie container
        /// </summary>
        /// <returns>The collected cookies</returns>
        public static CookieCollection GetAllCookies(CookieContainer container)
        {
            var allCookies = new CookieCollection();
            // Reads the container's private domain table by field name, because CookieContainer
            // exposes no way to list cookies across all domains; this depends on the runtime's
            // internal field names.
            var domainTableField = container.GetType().GetRuntimeFields().FirstOrDefault(x => x.Name == "m_domainTable");
            var domains = (IDictionary)domainTableField.GetValue(container);

            // Each domain entry holds a private list whose values are CookieCollection objects,
            // and each collection is merged into the single result.
            foreach (var val in domains.Values)
            {
                var type = val.GetType().GetRuntimeFields().First(x => x.Name == "m_list");
                var values = (IDictionary)type.GetValue(val);
                foreach (CookieCollection cookieCollection in values.Values)
                    allCookies.Add(cookieCollection);
            }

            return allCookies;
        }

        public void ClearCookies()
        {
            // Marks every managed cookie as expired and dates it a day back so the container stops
            // sending it. The native cookie store is then cleared as well, so neither layer keeps
            // a session.
            foreach (Cookie cookie in GetAllCookies(_cookieContainer))
            {
                cookie.Expired = true;
                cookie.Expires = DateTime.Now.Subtract(TimeSpan.FromDays(1));
            }
            Mvx.IoCProvider.Resolve<ICommonNativeCookieHandlingService>().DeleteCookies();
        }

        public void ReplaceCookiesContainer()
        {
            // Drops every cookie at once by discarding the old container; handlers created
            // afterwards pick up the new one.
            _cookieContainer = new CookieContainer();
        }

        /// <summary>
        /// Central request pipeline used by both public Perform methods and by itself when
        /// repeating after a re-login. It returns default(T) on an unresolved URI, no connectivity,
        /// an unsupported method, most exceptions and most non-success codes.
        /// </summary>
        private async Task<T> RestRequest<T>(HttpMethod requestMethod, CommonRestRequestType requestType, string url, string serializedData, List<CommonRestFilter> restFilters = null, string enpoint = null)
        {
            string requestUri = "";
            string filterCharacter = string.Empty;


            // Always "?", so the nonce request types append their endpoint as a query string, e.g.
            // a registration URI plus "?" plus an endpoint of "nonce=abc".
            filterCharacter = "?";

            if (requestType == CommonRestRequestType.Authentication)
            {
                requestUri = _globalSettings.AuthBaseUri.ToString();
            }
            else if (requestType == CommonRestRequestType.Authenticated)
            {
                // Only Authenticated requests use the caller's url and filters; the other types
                // ignore url and build from a settings URI plus the endpoint argument.
                requestUri = BuildRestMethod(url, restFilters);
            }
            else if (requestType == CommonRestRequestType.Registration)
            {
                requestUri = _globalSettings.RegistrationUri.ToString();
            }
            else if (requestType == CommonRestRequestType.PatientDetails)
            {
                requestUri = _globalSettings.PatientDetailsUri.ToString() + enpoint;
            }
            else if(requestType == CommonRestRequestType.UnlockPermisions
                 || requestType == CommonRestRequestType.AccessPermissionDetails
                 || requestType == CommonRestRequestType.VerifyPhoneNumber
                 || requestType == CommonRestRequestType.PatientAccountDelete
                 || requestType == CommonRestRequestType.MinimumAgeAccessPermission)
            {
                requestUri = _globalSettings.UserManagementUri.ToString() + enpoint;
            }
            else if (requestType == CommonRestRequestType.PasswordReset)
            {
                requestUri = _globalSettings.PasswordResetUri.ToString();
            }
            else if (requestType == CommonRestRequestType.NonceRegistration)
            {
                requestUri = _globalSettings.RegistrationUri.ToString() + filterCharacter + enpoint;
            }
            else if (requestType == CommonRestRequestType.NoncePasswordReset)
            {
                requestUri = _globalSettings.PasswordResetUri.ToString() + filterCharacter + enpoint;
            }
            else if (requestType == CommonRestRequestType.ShortCodeRegistration)
            {
                requestUri = _globalSettings.UserManagementUri.ToString() + enpoint;
            }
            else if (requestType == CommonRestRequestType.SelfService)
            {
                requestUri = string.IsNullOrEmpty(enpoint) ? _globalSettings.SelfServiceUri.ToString() : _globalSettings.SelfServiceUri.ToString() + enpoint;
            }
            else if (requestType == CommonRestRequestType.News)
            {
                requestUri = _globalSettings.NewsUri.ToString() + enpoint;
            }

            // Applied after the if-chain, so an override replaces any URI chosen above, and the
            // endpoint is still appended when given.
            if (_endpointSelector != null && _endpointSelector.ContainsKey(requestType))
            {
                requestUri = _endpointSelector[requestType];
                if (!string.IsNullOrEmpty(enpoint))
                {
                    requestUri += enpoint;
                }
            }

            // Types with no branch above and no override end here; for example DamDoctors and
            // DamSpecialities produce an empty URI unless an override is registered for them.
            if (string.IsNullOrWhiteSpace(requestUri))
            {
                return default;
            }

            // No request is attempted offline; subscribers learn of the disconnect through the
            // messenger and the caller gets default(T).
            if (!_connectivityService.InternetConnectionAvailable)
            {
                Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new CommonDisconnectedFromInternetMessage(this));
                return default;
            }            

            // A new client is built per call, but the handler shares _cookieContainer, so cookies
            // from earlier responses are attached automatically.
            var clientHandler = new HttpClientHandler()
            {
                CookieContainer = _cookieContainer
            };
            var client = new HttpClient(clientHandler);
           

            string filterUserName = "";

            if (requestType == CommonRestRequestType.Authentication)
            {
                // Each login starts from an empty cookie state so stale session cookies from a
                // previous account are not sent with the credentials.
                ClearCookies();

                // Basic credentials are added only when at least two filters are supplied.
                // SingleOrDefault throws if a key appears twice, and since this code sits outside
                // the try block that exception reaches the caller.
                if (restFilters != null && restFilters.Count >= 2)
                {
                    filterUserName = restFilters.SingleOrDefault(f => f.Key == CommonRestFilterKey.UserName)?.Value ?? string.Empty;
                    var filterUserPassword = restFilters.SingleOrDefault(f => f.Key == CommonRestFilterKey.Password)?.Value ?? string.Empty;
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", _userDataService.Base64EncodedUsernameAndPassword(filterUserName, filterUserPassword));
                    var userAgent = Mvx.IoCProvider.Resolve<ICommonUserAgent>().GetUserAgentProperty;
                    if(!string.IsNullOrEmpty(userAgent))
                    {
                        client.DefaultRequestHeaders.Add("User-Agent", userAgent);
                    }
                }
            }
            else if (requestType == CommonRestRequestType.Registration || requestType == CommonRestRequestType.PasswordReset || requestType == CommonRestRequestType.NoncePasswordReset || requestType == CommonRestRequestType.NonceRegistration)
            {
                // Registration and password-reset calls tell the server the device platform; any
                // platform other than iOS is reported as Android.
                if (_essentialService.GetDevicePlatform() == Platform.iOS)
                {
                    client.DefaultRequestHeaders.Add("X-Device-OS", "iOS");
                }
                else
                {

                    client.DefaultRequestHeaders.Add("X-Device-OS", "Android");
                }
            }
            else if(requestType == CommonRestRequestType.News)
            {
                // News calls send the stored cookie string as a Bearer token instead of a Cookie
                // header.
                if (!string.IsNullOrEmpty(_userDataService.CookiesString))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", _userDataService.CookiesString);
                }
            }
            else
            {
                // All remaining types send the stored session both as a raw Cookie header and
                // through the container for the configured domain, plus Basic credentials. Nothing
                // is added when no session string is stored.
                if (!string.IsNullOrEmpty(_userDataService.CookiesString))
                {
                    client.DefaultRequestHeaders.Add("Cookie", _userDataService.CookiesString);
                    clientHandler.CookieContainer.SetCookies(_globalSettings.Domain, _userDataService.CookiesString);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", _userDataService.Base64EncodedUsernameAndPassword(_userDataService.Username, _userDataService.Password));
                }
            }

            // Added for every request type, including login, whenever an app identifier value is
            // configured.
            if(!string.IsNullOrEmpty(_userDataService.AppIdentifier.Value))
            {
                client.DefaultRequestHeaders.Add(_userDataService.AppIdentifier.Key, _userDataService.AppIdentifier.Value);
            }


            HttpResponseMessage response = null;

            try
            {
                // Only these four verbs are sent; any other HttpMethod leaves response null and
                // the method returns default(T) below.
                switch (requestMethod.Method)
                {
                    case "GET":
                        response = await client.GetAsync(requestUri);
                        break;
                    case "POST":
                        // POST and PUT always send serializedData as a UTF-8 JSON body.
                        var httpContent = new StringContent(serializedData, Encoding.UTF8);
                        httpContent.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        response = await client.PostAsync(requestUri, httpContent);
                        break;
                    case "PUT":
                        var httpContentz = new StringContent(serializedData, Encoding.UTF8);
                        httpContentz.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                        response = await client.PutAsync(requestUri, httpContentz);
                        break;
                    case "DELETE":
                        response = await client.DeleteAsync(requestUri);
                        break;
                    default:
                        break;
                }

                if (response == null)
                {
                    clientHandler.Dispose();
                    client.Dispose();
                    if (requestType == CommonRestRequestType.Authentication)
                    {
                        // A null response is reported to crash tracking and analytics only for
                        // logins; other request types return default silently.
                        Crashes.TrackError(new Exception("no response url:"+ requestUri));
                        _analyticsService.ReportError("login_error", "no_response_from_server");
                    }
                    return default;
                }
            }
            catch (Exception ex)
            {
                clientHandler.Dispose();
                client.Dispose();
                // Every exception from sending is reported under the login error name, whatever
                // the request type.
                _analyticsService.ReportError("login_error_caught", $"{ex.Message}{Environment.NewLine}{ex.StackTrace}");
                Dictionary<string, string> properties = new Dictionary<string, string>();
                properties.Add("Rest_Service", "error");
                Crashes.TrackError(ex, properties);
                // Connection failures are the only errors surfaced to callers, either as an
                // HttpRequestException with a ConnectionError code or as a WebException with
                // ConnectFailure (directly or as the inner exception). Both end up as a
                // WebException with ConnectFailure status; every other exception yields
                // default(T).
                if (ex is HttpRequestException { HttpRequestError: HttpRequestError.ConnectionError })
                {
                    throw new WebException(ex.Message, ex, WebExceptionStatus.ConnectFailure, null);
                }
                if ((ex is HttpRequestException ? ex.InnerException : ex) is WebException webException)
                {
                    if (webException.Status == WebExceptionStatus.ConnectFailure)
                    {
                        throw (webException);
                    }
                }
                return default;
            }

            if (response.IsSuccessStatusCode)
            {
                // The stream is read before the client is disposed; the handler and client are
                // released here, so the success branches below do not dispose them again.
                var responseStream = await response.Content.ReadAsStreamAsync();
                clientHandler.Dispose();
                client.Dispose();
                try
                {
                    if (requestType == CommonRestRequestType.Authentication)
                    {
                        // A successful login without a Set-Cookie header is treated as no session
                        // and yields default(T).
                        if (!response.Headers.Contains("Set-Cookie"))
                            return default;

                        var enumerableSetCookie = response.Headers.GetValues("Set-Cookie");
                        var setCookieBuilder = new StringBuilder();

                        // Multiple Set-Cookie values are joined with commas, the separator
                        // CookieContainer.SetCookies expects. For example, values "a=1" and "b=2"
                        // become "a=1,b=2".
                        foreach (var setCookie in enumerableSetCookie)
                        {
                            setCookieBuilder.Append(setCookie);

                            if (enumerableSetCookie.Last() != setCookie)
                                setCookieBuilder.Append(",");
                        }

                        if (setCookieBuilder != null)
                        {
                            clientHandler.CookieContainer.SetCookies(_globalSettings.Domain, setCookieBuilder?.ToString());
                        }


                        // Stores the joined cookie string in the user data service, which later
                        // requests read back through CookiesString.
                        CreateNewAccountOrSetupWithCookies(setCookieBuilder.ToString());

                        // With an app identifier set, the body is the master id as plain text;
                        // without one, the body is JSON whose MasterId is copied into a fresh
                        // success response. Either way T is expected to be CommonAuthTokenResponse
                        // for ChangeType to pass the object through.
                        if (!string.IsNullOrEmpty(_userDataService.AppIdentifier.Value))
                        {
                            var masterId = await response.Content.ReadAsStringAsync();
                            return (T)Convert.ChangeType(new CommonAuthTokenResponse { ResponseState = RestResponseState.Success, MasterId = masterId }, typeof(T));
                        }
                        else
                        {
                            var jsonReaderFromCookie = new JsonTextReader(new StreamReader(responseStream));
                            var deserializeCookieObject = new JsonSerializer().Deserialize<T>(jsonReaderFromCookie);

                            return (T)Convert.ChangeType(
                                     new CommonAuthTokenResponse
                                     {
                                         ResponseState = RestResponseState.Success,
                                         MasterId = (deserializeCookieObject as CommonAuthTokenResponse)?.MasterId
                                     }, typeof(T));
                        }
                    }

                    else if (requestType == CommonRestRequestType.Registration || requestType == CommonRestRequestType.PasswordReset)
                    {
                        var jsonReader = new JsonTextReader(new StreamReader(responseStream));
                        var deserializeObject = new JsonSerializer().Deserialize<T>(jsonReader);

                        return deserializeObject;
                    }
                    else if (requestType == CommonRestRequestType.DamDoctors || requestType == CommonRestRequestType.DamSpecialities)
                    {
                        // A caller asking only for StatusForEmptyRestResponse gets Valid without
                        // the body being parsed; otherwise these two types are read as XML instead
                        // of JSON.
                        if (typeof(T) == typeof(StatusForEmptyRestResponse))
                        {
                            return (T)(object)StatusForEmptyRestResponse.Valid;
                        }

                        var xmlReader = XmlReader.Create(new StreamReader(responseStream));
                        XmlSerializer serializer = new XmlSerializer(typeof(T));
                        return (T)serializer.Deserialize(xmlReader);
                    }
                    else if(requestType == CommonRestRequestType.PatientAccountDelete)
                    {
                        // The delete reply body is ignored. A new T is created, which needs a
                        // parameterless constructor, and its Success property, if it has one, is
                        // set to true.
                        var normalizedResult = Activator.CreateInstance<T>();
                        PropertyInfo successPropertyInfo = normalizedResult.GetType().GetProperty("Success");
                        if (successPropertyInfo != null)
                        {
                            var successConverted = Convert.ChangeType(true, successPropertyInfo.PropertyType);
                            successPropertyInfo.SetValue(normalizedResult, successConverted, null);
                        }

                        return normalizedResult;
                    }
                    else
                    {
                        // As for the XML types, a StatusForEmptyRestResponse caller gets Valid
                        // without parsing; any other T is deserialized from the JSON body.
                        if (typeof(T) == typeof(StatusForEmptyRestResponse))
                        {
                            return (T)(object)StatusForEmptyRestResponse.Valid;
                        }

                        var jsonReader = new JsonTextReader(new StreamReader(responseStream));
                        return new JsonSerializer().Deserialize<T>(jsonReader);
                    }
                }
                catch (Exception ex)
                {
                    // Parsing errors on a 2xx reply are logged only, so execution falls through to
                    // the final disposal and default(T).
                    Dictionary<string, string> properties = new Dictionary<string, string>();
                    properties.Add("Rest_Service", "status_code_ok_errors");
                    Crashes.TrackError(ex, properties);
                    Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$");
                    Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$ ====>>>> " + ex.GetAllMessagesFormatted());
                    Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$");
                }
            }
            else
            {
                // Reported for every non-success code and every request type, not only logins.
                _analyticsService.ReportError("login_error_code", $"Status code: {response.StatusCode}");
                switch (response.StatusCode)
                {
                    case HttpStatusCode.Unauthorized:
                        clientHandler.Dispose();
                        client.Dispose();
                        try
                        {
                            // For ordinary requests a 401 means the session expired, so the stored
                            // credentials are used to log in again and the request is repeated.
                            if (requestType != CommonRestRequestType.Authentication)
                            {
                                // Trace of the cap: the first 401 sets the counter to 1 and
                                // retries, then 2 and 3 on further 401s. A fourth consecutive 401
                                // finds it at 3, resets it to 0 and returns default. So the
                                // original request is sent at most four times.
                                if (_numberOfRetriesToAuthenticate >= 3)
                                {
                                    _numberOfRetriesToAuthenticate = 0;
                                    return default;
                                }
                                else
                                {
                                    _numberOfRetriesToAuthenticate += 1;
                                    var loginRequest = new CommonLoginRequest(_userDataService.Username, _userDataService.Password);
                                    if(string.IsNullOrEmpty(_userDataService.AppIdentifier.Value))
                                    {
                                        // Without an app identifier the login reply is parsed as
                                        // CommonAuthTokenResponse; with one, the plain-text master
                                        // id form is requested. Either call refreshes
                                        // CookiesString as a side effect before the repeat.
                                        await PerformRequest<CommonAuthTokenResponse>(loginRequest);
                                    }
                                    else
                                    {
                                        await PerformRequest<string>(loginRequest);
                                    }

                                    // Recursive repeat with identical arguments; it reads the
                                    // refreshed session from the user data service, and a success
                                    // resets the shared counter.
                                    var result = await RestRequest<T>(requestMethod, requestType, url, serializedData, restFilters, enpoint);
                                    _numberOfRetriesToAuthenticate = 0;
                                    clientHandler.Dispose();
                                    client.Dispose();
                                    response.Dispose();
                                    return result;
                                }

                            }
                            else
                            {
                                // A rejected login is parsed as JSON to tell a failure with a
                                // "state" field (wrong credentials) from one with a "status" field
                                // (locked account).
                                var responseString = await response.Content.ReadAsStreamAsync();
                                var jsonReader = new JsonTextReader(new StreamReader(responseString));
                                var jsonSerializer = new JsonSerializer();
                                try
                                {
                                    var jObject = (JObject)jsonSerializer.Deserialize(jsonReader);
                                    if (jObject.ContainsKey("state"))
                                    {
                                        var failedLogin = jObject.ToObject<FailedLoginResponse>();

                                        return (T)Convert.ChangeType(
                                                new CommonAuthTokenResponse
                                                {
                                                    ResponseState = RestResponseState.Error,
                                                    ResponseText = "",
                                                    FailedLoginResponse = failedLogin,
                                                    MasterId = null
                                                }, typeof(T));
                                    }
                                    else if (jObject.ContainsKey("status"))
                                    {
                                        var lockedLogin = jObject.ToObject<LockedLoginResponse>();

                                        // A locked account is reported as a failed login with
                                        // reason "account_locked", so callers can handle both
                                        // cases through FailedLoginResponse.
                                        return (T)Convert.ChangeType(
                                               new CommonAuthTokenResponse
                                               {
                                                   ResponseState = RestResponseState.Error,
                                                   ResponseText = "",
                                                   FailedLoginResponse = new FailedLoginResponse() { Reason = "account_locked" }
                                               }, typeof(T));

                                    }
                                }
                                catch { }


                                // Reached when the body has neither key or could not be parsed;
                                // callers still get an Error state, with an empty
                                // FailedLoginResponse.
                                return (T)Convert.ChangeType(
                                    new CommonAuthTokenResponse
                                    {
                                        ResponseState = RestResponseState.Error,
                                        ResponseText = "",
                                        FailedLoginResponse = new FailedLoginResponse(),
                                        MasterId = null
                                    }, typeof(T));
                            }
                        }
                        catch (Exception ex)
                        {
                            Dictionary<string, string> properties = new Dictionary<string, string>();
                            properties.Add("Rest_Service", "status_code_nok_errors");
                            Crashes.TrackError(ex, properties);
                            Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$");
                            Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$ ====>>>> " + ex.GetAllMessagesFormatted());
                            Console.WriteLine("#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$#$%#%$#%#$%$#%#$%$#%$#%#$%#$");
                        }

                        break;
                    case HttpStatusCode.InternalServerError:
                        // Server errors are broadcast so the UI can show a connection error; the
                        // caller still receives default(T).
                        Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new ConnectionErrorMessage(this));
                        break;
                    case HttpStatusCode.NotFound:
                        // A 404 raises the connection error message only for the two XML request
                        // types; other types return default silently.
                        if (requestType == CommonRestRequestType.DamDoctors || requestType == CommonRestRequestType.DamSpecialities)
                        {
                            Mvx.IoCProvider.Resolve<IMvxMessenger>().Publish(new ConnectionErrorMessage(this));
                        }

                        break;
                }
            }

            // Common exit for non-success codes and for parsing errors that were caught.
            clientHandler.Dispose();
            client.Dispose();
            response.Dispose();

            return default;
        }

        private void CreateNewAccountOrSetupWithCookies(string cookiesString)
        {
            // Account is already logged in. We need to keep user data and set up cookies again
            if (_userDataService.IsAnyAccountLoggedIn)
            {
                _userDataService.CookiesString = cookiesString;
                return;
            }

            // Account is not logged in. Create new account with cookies
            _userDataService.CreateNewAccount(cookiesString);
        }

        /// <summary>
        /// Thin entry point that unpacks a CommonRequest into RestRequest's arguments.
        /// </summary>
        public async Task<T> PerformRequest<T>(CommonRequest request)
        {
            return await RestRequest<T>(request.Method, request.RequestType, request.FullUrl, request.SerializedPayload, request.Filters, request.Endpoint);
        }

        /// <summary>
        /// Repeats the request until predicate accepts a result or maxAttemptCount attempts are
        /// used. With 3 attempts and a 2-second interval, attempts 2 and 3 each wait 2 seconds
        /// first. A maxAttemptCount of zero or less sends nothing and returns default.
        /// </summary>
        public async Task<T> PerformRequestWithRetry<T>(CommonRequest request, Func<T,bool> predicate, TimeSpan retryInterval, int maxAttemptCount = 3)
        {
            T pastResult = default;
            int attempted = 0;
            while (attempted < maxAttemptCount)
            {
                try
                {
                    if (attempted > 0)
                    {
                        await Task.Delay(retryInterval);
                    }
                    // Calls RestRequest directly, so each attempt goes through the same routing,
                    // headers and 401 handling as PerformRequest.
                    T result = await RestRequest<T>(request.Method, request.RequestType, request.FullUrl, request.SerializedPayload, request.Filters, request.Endpoint);
                    if (predicate(result))
                    {
                        return result;
                    }
                    else
                    {
                        pastResult = result;
                    }
                }
                catch (Exception){}

                attempted++;
            }

            return pastResult;
        }

        /// <summary>
        /// Builds a relative or absolute URL from a format string and filters. For example,
        /// "orders/{0}" with filters Id=5 and UserName=ann gives "orders/5?UserName=ann".
        /// </summary>
        private string BuildRestMethod(string restEndpoint, List<CommonRestFilter> restFilters = null)
        {
            var parameter = new StringBuilder(restEndpoint);

            if (restFilters != null)
            {
                var idFilter = restFilters.SingleOrDefault(filter => filter.Key == CommonRestFilterKey.Id);
                if (idFilter != null)
                {
                    // The Id filter only fills the {0} placeholder and is never added to the query
                    // string; with no Id filter the endpoint is used unformatted.
                    parameter = new StringBuilder(string.Format(restEndpoint, idFilter.Value));
                }

                // The remaining filters keep their list order. The first is preceded by "?" and
                // each later one by "&", using the enum member name as the key; values are
                // appended without URL encoding.
                var filters = restFilters.Where(filter => filter.Key != CommonRestFilterKey.Id).ToList();
                if (filters.Any())
                {
                    var count = filters.Count;
                    var index = 0;
                    foreach (var filter in filters)
                    {
                        if (index == 0)
                        {
                            parameter.Append("?");
                        }
                        parameter.Append($"{filter.Key.ToString()}={filter.Value}");
                        if (index < count - 1)
                        {
                            parameter.Append("&");
                        }

                        index++;
                    }
                }
            }

            return parameter.ToString();
        }

        /// <summary>
        /// Produces the PDF address for the caller to open instead of sending a request: the REST
        /// base URI plus the request's endpoint, with filters applied the same way as for
        /// Authenticated requests.
        /// </summary>
        public string GetOrderPDFUrl(CommonRequest request)
        {
            var restEndpoint = $"{_globalSettings.RestBaseUri}{request.Endpoint}";
            return BuildRestMethod(restEndpoint, request.Filters);
        }
    }
}
