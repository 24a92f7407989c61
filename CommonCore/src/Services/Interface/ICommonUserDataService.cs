/*
 * Contract for the signed-in account's data: credentials, cookies, languages, login method, the
 * session state, custom keys, the seen-news list and the last store review date.
 */
using System;
using System.Collections.Generic;
using CommonCore.Common;

namespace CommonCore.Services.Interface
{
    public interface ICommonUserDataService
    {
        /// <summary>
        /// Read-only, like Username, Password, UserID and LastUsername; the account is changed
        /// through the methods below.
        /// </summary>
        bool IsAnyAccountLoggedIn { get; }

        bool RememberPassword { get; set; }

        string Username { get; }

        string Password { get; }

        string CookiesString { get; set; }

        string UserID { get; }

        string DoctorsUserLanguage { get; set; }

        string PatientUserLanguage { get; set; }

        string LastUsername { get; }

        LoginMethod LoginMethod { get; set; }

        /// <summary>
        /// Held as a string and not as a DateTime, so reading it means parsing the text.
        /// </summary>
        string LastTimeWhenLoginMethodPopupWasShown { get; set; }

        /// <summary>
        /// Read-only; callers only ask whether to show the popup and cannot set this themselves.
        /// </summary>
        bool LoginMethodPopupShouldBeDisplayed { get; }

        KeyValuePair<string, string> AppIdentifier { get; }

        void CreateNewAccount(string cookies);

        /// <summary>
        /// Both flags are false by default, so a call that omits them sets up a first use with no
        /// registered patient.
        /// </summary>
        void SetupAccount(string username, string password, string vConsultId, bool isNotFirstUse = false, bool isPatientRegistered = false);

        void SetupNewUserAccount(string username);

        /// <summary>
        /// Works on the credentials passed in, not on the stored Username and Password.
        /// </summary>
        string Base64EncodedUsernameAndPassword(string username, string password);

        void DeleteCurrentAccount();

        void SetLogoutState(bool logoutState);

        void SetSpecificKey(string key, string value);

        List<string> GetSeenNewsIdList();

        void AddSeenNewsIdList(string id);

        /// <summary>
        /// Takes a whole list, unlike AddSeenNewsIdList, which adds one id.
        /// </summary>
        void UpdateSeenNewsIdList(List<string> newsListSeenId);

        /// <summary>
        /// A nullable return, so callers must handle null.
        /// </summary>
        DateTime? GetLatestStoreReviewRequestDate();

        void SetLatestStoreReviewRequestDate(DateTime latestStoreReviewRequestDateTime);
    }
}
