/*
 * Keeps the signed-in account's data for the app. Credentials, user ID, cookies, languages and
 * custom keys go to secure storage; the remember-password flag and the chosen login methods go to
 * the preference service; the first-use and patient markers go to the native user preferences.
 * SetupAccount and SetupNewUserAccount wipe secure storage when a different username signs in
 * after first use. SetLogoutState and IsAnyAccountLoggedIn track the session. The seen-news list
 * and the last store review date are stored as JSON strings under custom keys, and read failures
 * are reported to App Center and return empty results.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using CommonCore.Common;
using CommonCore.Services.Interface;
using Microsoft.AppCenter.Crashes;
using Newtonsoft.Json;

namespace CommonCore.Services
{
    public class CommonUserDataService : ICommonUserDataService
    {
        public ICommonNativeUserPrefrencesService _nativeUserPreferenceService;
        public ICommonNavigationService _commonNavigationService;
        public ISecureStorageService _secureStorageService;
        public IPreferenceService _preferenceService;

        public CommonUserDataService(ICommonNativeUserPrefrencesService nativeUserPreference, ISecureStorageService secureStorageService, IPreferenceService preferenceService)
        {
            _nativeUserPreferenceService = nativeUserPreference;
            _secureStorageService = secureStorageService;
            _preferenceService = preferenceService;
        }

        public bool IsAnyAccountLoggedIn => !IsLogout;

        public bool RememberPassword
        {
            get
            {
                // A missing or unparseable value leaves result false, so the flag reads false
                // until it has been set.
                bool.TryParse(_preferenceService.Get("RememberPassword"), out var result);
                return result;
            }
            // Stored as "True" or "False" by bool.ToString, which bool.TryParse reads back.
            set => _preferenceService.Set("RememberPassword", value.ToString());
        }

        public string Username => _secureStorageService.GetKey("Username");

        public string Password
        {
            get
            {
                // Returns no password on first use or when no username is stored, even if a
                // password key is still saved.
                if (_nativeUserPreferenceService.IsFirstUse)
                    return null;

                if (_secureStorageService.GetKey("Username") == null)
                    return null;

                return _secureStorageService.GetKey("Password");
            }
        }

        public string CookiesString
        {
            get => _secureStorageService.GetKey("CookiesString");
            set => _secureStorageService.SetKey("CookiesString", value);
        }

        public string UserID => _secureStorageService.GetKey("UserID");

        public string DoctorsUserLanguage
        {
            get => _secureStorageService.GetKey("Language");
            set => _secureStorageService.SetKey("Language", value);
        }

        public string PatientUserLanguage
        {
            get => _secureStorageService.GetKey("PatientLanguage");
            set => _secureStorageService.SetKey("PatientLanguage", value);
        }

        public string LastUsername => _secureStorageService.GetKey("Username");

        public string Base64EncodedUserNameAndPassword
        {
            get
            {
                // Returns an empty string rather than null when no username is stored. It is also
                // empty when Password is null or empty, because Base64EncodedUsernameAndPassword
                // checks both.
                if (_secureStorageService.GetKey("Username") == null)
                    return string.Empty;

                return Base64EncodedUsernameAndPassword(Username, Password);
            }
        }

        public LoginMethod LoginMethod
        {
            get
            {
                // This getter writes before it reads. With no stored username it first stores
                // Password as the login method, so a wiped account has its saved choice reset
                // before the value is returned.
                if (string.IsNullOrEmpty(LastUsername))
                    LoginMethod = LoginMethod.Password;

                return CommonLoginMethodHelpers.FromConstant(_preferenceService.Get("LoginMethod"));
            }
            set => _preferenceService.Set("LoginMethod", CommonLoginMethodHelpers.ToConstant(value));
        }

        public LoginMethodHamburger LoginMethodHamburger
        {
            get
            {
                // Works like LoginMethod: with no stored username, the choice is reset to
                // RememberPassword before it is read.
                if (string.IsNullOrEmpty(LastUsername))
                    LoginMethodHamburger = LoginMethodHamburger.RememberPassword;

                return CommonLoginMethodHamburgerHelpers.FromConstant(_preferenceService.Get("LoginMethodHamburger"));
            }
            set => _preferenceService.Set("LoginMethodHamburger", CommonLoginMethodHamburgerHelpers.ToConstant(value));
        }

        public string LastTimeWhenLoginMethodPopupWasShown
        {
            get => _secureStorageService.GetKey("DateWhenLoginMethodsPopupWasDisplayed");
            set => _secureStorageService.SetKey("DateWhenLoginMethodsPopupWasDisplayed", value);
        }

        public bool LoginMethodPopupShouldBeDisplayed
        {
            get
            {
                // A popup that has never been shown is always due.
                if (LastTimeWhenLoginMethodPopupWasShown == null)
                    return true;

                // The stored date is parsed with English culture. A failed parse leaves
                // DateTime.MinValue, which makes the gap very large, so the popup becomes due.
                DateTime.TryParse(LastTimeWhenLoginMethodPopupWasShown, new CultureInfo("en"), DateTimeStyles.None, out var dayLastShown);
                // Today is formatted as MM/dd/yyyy and parsed back, which drops the time of day so
                // only whole calendar days are compared.
                DateTime.TryParse(DateTime.Now.ToString("MM/dd/yyyy", new CultureInfo("en")), new CultureInfo("en"), DateTimeStyles.None, out var now);
                var daysPassed = now - dayLastShown;

                // Needs more than 14 days. If it was shown on 1 March, it is not due on 15 March
                // (14 days) and is due on 16 March (15 days).
                return daysPassed.Days > GeneralConstants.NextTimeToDisplayLoginMethidPopUpIntervalInDays;
            }
        }

        public void CreateNewAccount(string cookies)
        {
            CookiesString = cookies;
        }

        public void SetupAccount(string username, string password, string vConsultId, bool isNotFirstUse = false, bool isPatientRegistered = false)
        {
            // Cookies and the popup date are read before any wipe and written back after it.
            // Without this, a user switch would lose the session cookie and restart the popup
            // timer.
            var cookies = _secureStorageService.GetKey("CookiesString");
            var showLoginMethodPopupDate = _secureStorageService.GetKey("DateWhenLoginMethodsPopupWasDisplayed");

            // Wipes only when the username differs from the stored one and the native first-use
            // marker is "Yes".
            if (!string.Equals(username, LastUsername) && _nativeUserPreferenceService.GetUserPreference("IsNotFirstUse") == "Yes")
                DeleteCurrentAccount();

            _secureStorageService.SetKey("UserID", vConsultId);
            _secureStorageService.SetKey("Password", password);
            _secureStorageService.SetKey("Username", username);
            _secureStorageService.SetKey("CookiesString", cookies);
            _secureStorageService.SetKey("DateWhenLoginMethodsPopupWasDisplayed", showLoginMethodPopupDate);

            // These markers are only ever set to "Yes" here; passing false leaves any existing
            // value unchanged.
            if (isNotFirstUse)
                _nativeUserPreferenceService.SetUserPreference("IsNotFirstUse", "Yes");

            if (isPatientRegistered)
                _nativeUserPreferenceService.SetUserPreference("IsPatientRegistered", "Yes");
        }

        public void SetupNewUserAccount(string username)
        {
            // The password is blanked first, before the possible wipe. If the same user signs in
            // again, username, cookies and other keys stay in place.
            _secureStorageService.SetKey("Password", string.Empty);

            //if new user logs in with different username, then the old account is removed
            if (!string.Equals(username, LastUsername) && _nativeUserPreferenceService.GetUserPreference("IsNotFirstUse") == "Yes")
                DeleteCurrentAccount();
        }

        public void AddCustomDataToAccount(string key, string value)
        {
            _secureStorageService.SetKey(key, value);
        }

        public string GetCustomDataToAccount(string key)
        {
            return _secureStorageService.GetKey(key);
        }

        /// <summary>
        /// Joins the two values with a colon and Base64-encodes the UTF-8 bytes. For example, "a"
        /// and "b" give "a:b", which encodes to "YTpi". If either value is null or empty, the
        /// result is an empty string.
        /// </summary>
        public string Base64EncodedUsernameAndPassword(string username, string password)
        {
            if (string.IsNullOrEmpty(username) || string.IsNullOrEmpty(password))
                return string.Empty;

            var byteArray = Encoding.UTF8.GetBytes(username + ":" + password);
            return Convert.ToBase64String(byteArray);
        }

        public void DeleteCurrentAccount()
        {
            // Clears every secure key, including IsLogout, so afterwards IsLogout reads true and
            // IsAnyAccountLoggedIn reads false. RememberPassword lives in the preference service,
            // so it is reset separately.
            _secureStorageService.DeleteAll();
            RememberPassword = false;
        }

        public void SetLogoutState(bool logoutState)
        {
            // Stored as "True" or "False" for IsLogout to read. Logging out also blanks the cookie
            // string; logging in leaves the cookies unchanged.
            _secureStorageService.SetKey("IsLogout", logoutState.ToString());

            if (logoutState)
                _secureStorageService.SetKey("CookiesString", string.Empty);
        }

        private bool IsLogout
        {
            get
            {
                var key = _secureStorageService.GetKey("IsLogout");

                // No stored value counts as logged out, so a fresh install or a wiped account
                // reports that no account is logged in.
                if (string.IsNullOrEmpty(key))
                    return true;

                return Convert.ToBoolean(key);
            }
        }

        public virtual KeyValuePair<string, string> AppIdentifier { get; }

        public void SetSpecificKey(string key, string value)
        {
            _secureStorageService.SetKey(key, value);
        }

        public string GetSpecificKey(string key)
        {
            return _secureStorageService.GetKey(key);
        }

        public List<string> GetSeenNewsIdList()
        {
            try
            {
                var newsListIds = GetCustomDataToAccount("NewsListSeenId");
                var newsListSeenId = new List<string>();

                // Stored as a JSON array of strings. A missing or blank value gives an empty list.
                if (!string.IsNullOrWhiteSpace(newsListIds))
                {
                    newsListSeenId = JsonConvert.DeserializeObject<List<string>>(newsListIds, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });
                }

                return newsListSeenId;
            }
            catch (Exception ex)
            {
                // Only the message is wrapped in a new exception, so the original exception type
                // and stack trace are not sent.
                Crashes.TrackError(new Exception(ex.Message));
                return new List<string>();
            }
        }

        public void AddSeenNewsIdList(string id)
        {
            try
            {
                var newsListIds = GetCustomDataToAccount("NewsListSeenId");

                // Appends to the stored list; when nothing is stored a new list holding the id is
                // saved. There is no duplicate check, so the same id can be appended twice.
                if (!string.IsNullOrWhiteSpace(newsListIds))
                {
                    var newsListSeenId = JsonConvert.DeserializeObject<List<string>>(newsListIds, new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore
                    });

                    newsListSeenId.Add(id);
                    UpdateSeenNewsIdList(newsListSeenId);
                }
                else
                {
                    UpdateSeenNewsIdList(new List<string> { id });
                }
            }
            catch (Exception ex)
            {
                Crashes.TrackError(new Exception(ex.Message));
            }
        }

        public void UpdateSeenNewsIdList(List<string> newsListSeenId)
        {
            // Overwrites the whole stored list with the given one.
            AddCustomDataToAccount("NewsListSeenId", JsonConvert.SerializeObject(newsListSeenId));
        }

        public DateTime? GetLatestStoreReviewRequestDate()
        {
            try
            {
                var latestDateString = GetCustomDataToAccount("LatestStoreReviewRequestDate");
                DateTime? latestStoreReviewRequestDateTime = null;

                if (!string.IsNullOrWhiteSpace(latestDateString))
                {
                    // Read back as a JSON date string with English culture, matching how
                    // SetLatestStoreReviewRequestDate writes it.
                    latestStoreReviewRequestDateTime =
                        JsonConvert.DeserializeObject<DateTime>(latestDateString, new JsonSerializerSettings
                        {
                            NullValueHandling = NullValueHandling.Ignore,
                            Culture = new CultureInfo("en")
                        });
                }

                return latestStoreReviewRequestDateTime;
            }
            catch (Exception ex)
            {
                Crashes.TrackError(new Exception(ex.Message));
                return null;
            }
        }

        public void SetLatestStoreReviewRequestDate(DateTime latestStoreReviewRequestDateTime)
        {
            // Stored as a JSON string literal with the same settings the getter uses, so the two
            // round-trip.
            AddCustomDataToAccount("LatestStoreReviewRequestDate", JsonConvert.SerializeObject(latestStoreReviewRequestDateTime, new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Culture = new CultureInfo("en")
            }));
        }
    }
}
