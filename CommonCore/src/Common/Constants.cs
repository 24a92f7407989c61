/*
 * Holds the string keys for settings, stored values and parameters, the fixed time intervals, the
 * REST path lookup, and the base settings object that supplies service addresses. The
 * GeneralConstants values are the strings actually used, and several differ from their names, so
 * any lookup by literal string must use the value. CommonGlobalSettings returns null for every
 * address unless a subclass overrides it. Its static fields are shared across the whole process.
 */
using CommonCore.Rest;
using System;

namespace CommonCore.Common
{
    /// <summary>
    /// Keys are compared as exact strings. For example, UserToken's value is "Token" and
    /// PatientNameKey's is "PatientKey", so renaming a value loses anything kept under the old one.
    /// </summary>
    public class GeneralConstants
    {
        public const string General = "General";
        public const string Password = "Password";
        public const string UserToken = "Token";
        public const string URL_KEY = "URL_KEY";
        public const string UserID = "UserID";
        public const string Language = "Language";

        public const string Cookies = "CookiesString";

        public const string RememberPassword = "RememberPassword";
        public const string Username = "Username";

        public const string FingerprintUnlock = "FingerprintUnlock";

        public const string IsLogout = "IsLogout";

        public const string LoginMethod = "LoginMethod";
        public const string LoginMethodHamburger = "LoginMethodHamburger";

        /// <summary>
        /// A plain count of minutes; callers must convert it to a TimeSpan or milliseconds
        /// themselves.
        /// </summary>
        public const int InactiveAuthenticatedTimeIntervalInMinutes = 5;

        public const string DoctorKey = "DoctorKey";
        public const string OrderDetailsURLKey = "OrderDetailsURLKey";
        public const string OrderDetailsRequestNumberKey = "OrderDetailsRequestNumberKey";
        public const string OrderDetailsRequestNumberFormattedKey = "OrderDetailsRequestNumberFormattedKey";
        public const string DoctorIdKey = "DoctorIdKey";
        public const string DoctorOrUserIdKey = "DoctorOrUserIdKey";
        public const string VioNumberKey = "VioNumberKey";
        public const string AnalysisNameKey = "AnalysisNameKey";
        public const string AnalysisNumberKey = "AnalysisNumberKey";
        public const string IsDoctorKey = "IsDoctorKey";
        public const string PatientGenderKey = "PatientGenderKey";
        public const string PatientNameKey = "PatientKey";
        public const string PatientDateOfBirthKey = "PatientDateOfBirthKey";
        public const string AnalysisHistoryURL = "AnalysisHistoryURLMetadataKey";
        public const string GraphDataURL = "GraphDataURLMetadataKey";
        public const string PatientLanguageKey= "PatientLanguage";
        public const string UrlKey = "UrlKey";

        public const string OrderNumberKey = "OrderNumberKey";
        public const string IsNotFirstUse = "IsNotFirstUse";
        public const string IsPatientRegistered = "IsPatientRegistered";
        /// <summary>
        /// Text kept as a yes preference; a reader must compare against this exact string.
        /// </summary>
        public const string UserDefaultsYesPreference = "Yes";
        
        public const string LatestPDFPath = "LatestPdfPath";
        public const string IsFromPushNotification = "IsFromPushNotification";
        public const string ShouldReturnHome = "ShouldReturnHome";

        public const string AntibiogramTableTitle = "AntibiogramTableTitle";
        public const string AntibiogramMetadataKey = "AntibiogramMetadataKey";
        public const string DocumentsMetadataKey = "DocumentsMetadataKey";
        public const string DocumentsLanguageListKey = "DocumentsLanguageListKey";

        public const string ShouldShowCumulativeAntibiogram = "ShouldShowCumulativeAntibiogram";

        public const string ListOfOrdersKey = "ListOfOrdersKey";

        public const string PatientDateOfBirthAndGenderKey = "PatientDateOfBirthAndGenderKey";

        public const string AllAnalysisRequestNumberKey = "AllAnalysisRequestNumberKey";

        public const string DateWhenLoginMethodsPopupWasDisplayed = "DateWhenLoginMethodsPopupWasDisplayed";

        /// <summary>
        /// Counted in days, unlike the inactivity interval above, which is in minutes.
        /// </summary>
        public const int NextTimeToDisplayLoginMethidPopUpIntervalInDays = 14;

        public const string LatestVersionInstalled = "LatestVersionInstalled";
        public const string ApplicationLastUsageDateTime = "ApplicationLastUsageDateTime";

        public const string NewsListSeenId = "NewsListSeenId";
        
        public const string LatestStoreReviewRequestDate = "LatestStoreReviewRequestDate";
    }

    public class RestConstants
    {
        public const string RestLogin = "";

        /// <summary>
        /// Only Authentication is mapped; every other request type falls through and returns
        /// String.Empty.
        /// </summary>
        public static string GetRestRequestConstant(CommonRestRequestType requestType)
        {
            string restPath = String.Empty;
            switch (requestType)
            {
                case CommonRestRequestType.Authentication:

                    restPath = RestLogin;
                    break;
            }

            return restPath;
        }
    }

    public class MessengerConstants
    {
        public const string ResultHistory = "ResultHistory";
    }
    /// <summary>
    /// Auto-properties without initializers return null here, so each app must subclass and
    /// override the addresses it uses.
    /// </summary>
    public class CommonGlobalSettings : ICommonGlobalSettings
    {
        /// <summary>
        /// Static and mutable, so one assignment changes the value for every reader in the process.
        /// </summary>
        public static bool ShouldBuildForDorsaro = false;
        /// <summary>
        /// Four-digit year, two-digit month and day, separated by dashes, with no time part.
        /// </summary>
        public static string RestJsonDateRequestFormat = "yyyy-MM-dd";
        /// <summary>
        /// Adds a 24-hour time to the request format; T is copied as a literal separator, and there
        /// is no fraction or offset.
        /// </summary>
        public static string RestJsonDateResponseFormat = "yyyy-MM-ddTHH:mm:ss";
        
        public virtual Uri AuthBaseUri { get; }
        public virtual Uri RestBaseUri { get; }
        public virtual Uri NotificationBaseUri { get; }
        public virtual Uri PostprescriptionBaseUri { get; }
        public virtual Uri Domain { get; }
        public virtual Uri RegistrationUri { get; }
        public virtual Uri PasswordResetUri { get; }
        public virtual Uri UserManagementUri { get; }
        public virtual Uri PatientDetailsUri { get; }
        public virtual Uri SelfServiceUri { get; }
        public virtual string CovidCertificateUri { get; }
        public virtual Uri NewsUri { get; }
    }
}
