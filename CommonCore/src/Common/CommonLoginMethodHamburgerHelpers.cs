/*
 * Converts the menu's two login choices to localized labels and to stored strings, and back.
 * ToConstant and FromConstant round-trip. FromConstant maps anything other than "touchface",
 * including null, to RememberPassword.
 */
namespace CommonCore.Common
{
    public enum LoginMethodHamburger
    {
        FingerprintOrFace = 0,
        RememberPassword = 1,
    }

    public static class CommonLoginMethodHamburgerHelpers
    {
        /// <summary>
        /// Returns "?" only for a value outside the two members, such as an integer cast to the
        /// enum.
        /// </summary>
        public static string ToLocalizedName(this LoginMethodHamburger method)
        {
            switch (method)
            {
                case LoginMethodHamburger.FingerprintOrFace:
                    // Fingerprint and face unlock share the one Biometric label here.
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "Biometric");
                case LoginMethodHamburger.RememberPassword:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginViewModel", "PasswordPlaceholder");

            }
            return "?";
        }

        public static string ToConstant(this LoginMethodHamburger method)
        {
            switch (method)
            {
                case LoginMethodHamburger.FingerprintOrFace:
                    return "touchface";
                case LoginMethodHamburger.RememberPassword:
                    return "password";
            }
            return "?";
        }

        public static LoginMethodHamburger FromConstant(string constant)
        {
            switch (constant)
            {
                case "touchface":
                    return LoginMethodHamburger.FingerprintOrFace;
            }
            return LoginMethodHamburger.RememberPassword;
        }
    }
}
