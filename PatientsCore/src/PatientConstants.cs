
/*
 * Shared input masks and placeholders for patient forms, plus a helper that turns a language enum
 * into its localized display name.
 */
namespace PatientsCore
{
    public static class PatientConstants
    {
        /// <summary>
        /// This is the exact value that ValidateBirthDateFormat accepts and
        /// FormatPermissionBirthDate turns into an empty string.
        /// </summary>
        public static string BirthDateMask { get; } = "  .  .    ";
        public static string PhoneNumberInitialMask { get; } = "+41 7";
        public static string PhoneNumberPlaceHolder { get; } = "+41 7";

        public static string AgeLimitMask { get; } = "12";
        /// <summary>
        /// Computed on each read from AhvNumberPrefix, giving the prefix-only value that
        /// ValidateAhvFormat accepts.
        /// </summary>
        public static string AhvNumberPlaceHolder => $"{AhvNumberPrefix}.";
        public static string AhvNumberPrefix { get; } = "756";
    }

    public static class PatientLanguagesMethodHelpers
    {
        /// <summary>
        /// Texts come through the static PatientCoreApp.PatientAppLocalizationProvider, which stays
        /// null until RegisterPlugins runs. Languages not listed give "?".
        /// </summary>
        public static string ToLocalizedName(this CommonLanguages method)
        {
            switch (method)
            {
                case CommonLanguages.English:
                    return PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, "SettingsViewModel", "English");
                case CommonLanguages.French:
                    return PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, "SettingsViewModel", "French");
                case CommonLanguages.German:
                    return PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, "SettingsViewModel", "German");
                case CommonLanguages.Italy:
                    return PatientCoreApp.PatientAppLocalizationProvider.GetText(string.Empty, "SettingsViewModel", "Italy");
                default:
                    return "?";
            }
        }
    }
}
