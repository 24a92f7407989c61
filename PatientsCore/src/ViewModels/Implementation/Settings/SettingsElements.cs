/*
 * The rows of the settings list.
 */
namespace PatientsCore.ViewModels.Implementation.Settings
{
    public enum SettingsElements
    {
        LoginMethod,
        ChangePhoneNumber,
        LanguageChange
    }
}
