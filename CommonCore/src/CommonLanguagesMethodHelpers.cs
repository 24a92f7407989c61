/*
 * Maps the CommonLanguages enum to localized display names, constant strings, two-letter culture
 * codes and CultureInfo objects, and maps codes back to the enum. The fallbacks differ by method.
 * An unknown enum value gives "?" as a name, "German" as a constant, and "en" as a code and
 * culture. An unrecognized code maps to Undefined.
 */
using System.Globalization;
using MvvmCross;

namespace CommonCore
{
    public static class CommonLanguagesMethodHelpers
    {
        /// <summary>
        /// Looks names up in the SettingsViewModel section of CommonCoreApp.LocalizationProvider,
        /// which is null until RegisterPlugins runs.
        /// </summary>
        public static string ToLocalizedName(this CommonLanguages language)
        {
            switch (language)
            {
                case CommonLanguages.English:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "SettingsViewModel", "English");

                case CommonLanguages.French:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "SettingsViewModel", "French");

                case CommonLanguages.German:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "SettingsViewModel", "German");

                case CommonLanguages.Italy:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "SettingsViewModel", "Italian");

                default:
                    return "?";
            }
        }

        public static string ToConstant(this CommonLanguages language)
        {
            switch (language)
            {
                case CommonLanguages.English:
                    return nameof(CommonLanguages.English);

                case CommonLanguages.French:
                    return nameof(CommonLanguages.French);

                case CommonLanguages.German:
                    return nameof(CommonLanguages.German);

                case CommonLanguages.Italy:
                    // Italy's constant is "Italian" rather than its enum member name, matching the
                    // localization key used for its display name.
                    return "Italian";

                default:
                    return nameof(CommonLanguages.German);
            }
        }

        public static string ToCultureInfo(this CommonLanguages language)
        {
            switch (language)
            {
                case CommonLanguages.English:
                    return "en";

                case CommonLanguages.French:
                    return "fr";

                case CommonLanguages.German:
                    return "de";

                case CommonLanguages.Italy:
                    return "it";

                default:
                    return "en";
            }
        }

        /// <summary>
        /// Matching is exact and case-sensitive: "de" gives German, but "DE" or "de-CH" gives
        /// Undefined. A round trip works for known codes, for example "it" to Italy and back to
        /// "it" through ToCultureInfo.
        /// </summary>
        public static CommonLanguages FromCultureInfo(this string constant)
        {
            switch (constant)
            {
                case "en":
                    return CommonLanguages.English;

                case "it":
                    return CommonLanguages.Italy;

                case "fr":
                    return CommonLanguages.French;

                case "de":
                    return CommonLanguages.German;

                default:
                    return CommonLanguages.Undefined;
            }
        }

        /// <summary>
        /// Undefined and English both fall through to the neutral "en" culture.
        /// </summary>
        public static CultureInfo GetCultureInfo(this CommonLanguages language)
        {
            CultureInfo cultureInfo;

            if (language == CommonLanguages.German)
            {
                cultureInfo = new CultureInfo("de");
            }
            else if (language == CommonLanguages.French)
            {
                cultureInfo = new CultureInfo("fr");
            }
            else if (language == CommonLanguages.Italy)
            {
                cultureInfo = new CultureInfo("it");
            }
            else
            {
                cultureInfo = new CultureInfo("en");
            }

            return cultureInfo;
        }
    }
}
