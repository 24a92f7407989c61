/*
 * The screen part of the resource keys "Screen.Name" that the login screen reads.
 */
namespace PatientsCore.ViewModels.Implementation
{
    public static class Screens
    {
        public const string LoginViewModel = "LoginViewModel";
        public const string LoginMethodSelectionViewModel = "LoginMethodSelectionViewModel";
        public const string RegistrationViewModel = "RegistrationViewModel";
        public const string MyAccountSettingsViewModel = "MyAccountSettingsViewModel";
        public const string Connectivity = "Connectivity";
    }
}
