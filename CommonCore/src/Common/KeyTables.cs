/*
 * Key tables the core reads with: navigation parameter keys (same values as GeneralConstants and
 * MessengerConstants), the analytics event of an opened push notification, and the parts of the
 * resource keys "Screen.Name" that the localization provider joins.
 */
namespace CommonCore.Common
{
    /// <summary>
    /// Each value here is a const copy of a GeneralConstants or MessengerConstants value, so the
    /// keys stay equal to those, and callers compile the text in.
    /// </summary>
    public static class Constants
    {
        public const string UrlKey = GeneralConstants.UrlKey;
        /// <summary>
        /// Named PatientKey here, but it takes the value of GeneralConstants.PatientNameKey.
        /// </summary>
        public const string PatientKey = GeneralConstants.PatientNameKey;
        public const string AnalysisNameKey = GeneralConstants.AnalysisNameKey;
        public const string PatientDateOfBirthAndGenderKey = GeneralConstants.PatientDateOfBirthAndGenderKey;
        /// <summary>
        /// The Metadata suffix is only in this name; the value is
        /// GeneralConstants.AnalysisHistoryURL.
        /// </summary>
        public const string AnalysisHistoryURLMetadataKey = GeneralConstants.AnalysisHistoryURL;
        /// <summary>
        /// The value is GeneralConstants.GraphDataURL.
        /// </summary>
        public const string GraphDataURLMetadataKey = GeneralConstants.GraphDataURL;
        /// <summary>
        /// The only navigation key here taken from MessengerConstants rather than GeneralConstants.
        /// </summary>
        public const string ResultHistory = MessengerConstants.ResultHistory;

        public static class Analytics
        {
            /// <summary>
            /// The event name sent is the same text as the member name.
            /// </summary>
            public const string PushNotificationOpened = "PushNotificationOpened";
        }
    }

    public static class LocalizationTable
    {
        public const string None = "";
    }

    public static class ScreenNames
    {
        /// <summary>
        /// The screen part of a key is the view model's class name written out.
        /// </summary>
        public const string LoginViewModel = "LoginViewModel";
        public const string OrderDetailsViewModel = "OrderDetailsViewModel";
    }

    public static class CultureNames
    {
        /// <summary>
        /// Each value spells the name part of a resource key, so changing the text breaks the
        /// lookup of that entry.
        /// </summary>
        public const string ButtonOk = "ButtonOk";
        public const string ButtonCancel = "ButtonCancel";
        public const string BiometricLoginTitlePopUp = "BiometricLoginTitlePopUp";
        public const string BiometricTitlePopUp = "BiometricTitlePopUp";
        public const string ActivateFaceIDPopUpMessage = "ActivateFaceIDPopUpMessage";
        public const string FaceIdLoginTitlePopUp = "FaceIdLoginTitlePopUp";
        public const string ActivateTouchIDPopUpMessage = "ActivateTouchIDPopUpMessage";
        public const string TouchIdLoginTitlePopUp = "TouchIdLoginTitlePopUp";
        public const string NoPDFAvailable = "NoPDFAvailable";
    }
}
