/*
 * The name part of the resource keys "Screen.Name" that the login screen reads, and the
 * navigation parameter carrying the e-mail to the password reset screen.
 */
namespace PatientsCore.ViewModels.Implementation
{
    /// <summary>
    /// Every constant's value is the same text as its name, and a resource key joins a screen part
    /// and this part with a dot: for example, Screens.LoginViewModel and Login give
    /// "LoginViewModel.Login". Changing a value without renaming the matching resource entry makes
    /// that lookup miss.
    /// </summary>
    public static class Commons
    {
        public const string Email = "Email";
        public const string Login = "Login";
        /// <summary>
        /// Face ID, fingerprint and generic biometric login each have their own name, so each kind
        /// can have its own wording; the warnings below follow the same split.
        /// </summary>
        public const string LoginFaceId = "LoginFaceId";
        public const string LoginFingerprint = "LoginFingerprint";
        public const string LoginBiometrics = "LoginBiometrics";
        public const string Cancel = "Cancel";
        public const string TocuhIDMessage = "TocuhIDMessage";
        public const string FingerprintSensorMessage = "FingerprintSensorMessage";
        public const string NotificationPopUpDefinitivResultsMessage = "NotificationPopUpDefinitivResultsMessage";
        public const string InvalidCredentialsErrorMessage = "InvalidCredentialsErrorMessage";
        public const string FaceIdWarning = "FaceIdWarning";
        public const string FingerprintWarning = "FingerprintWarning";
        public const string BiometricWarningAndroid = "BiometricWarningAndroid";
        public const string ConfirmationPopUpTitle = "ConfirmationPopUpTitle";
        public const string SendMailConfirmationLoginView = "SendMailConfirmationLoginView";
        public const string ChangePasswordPopUpButton = "ChangePasswordPopUpButton";
        public const string DeleteAccountConfirmationDiscard = "DeleteAccountConfirmationDiscard";
        public const string AccountExpiredErrorMessage = "AccountExpiredErrorMessage";
        /// <summary>
        /// Title and message are separate keys, so the server-connection error dialog needs both
        /// lookups.
        /// </summary>
        public const string InternalServerConnectionErrorTitle = "InternalServerConnectionErrorTitle";
        public const string InternalServerConnectionErrorMessage = "InternalServerConnectionErrorMessage";
    }
}
