/*
 * Converts the three login methods to localized labels and to stored strings, and back.
 * FromConstant maps anything other than "touch" or "face", including null, to Password. "password"
 * is also the constant the menu helper uses for RememberPassword.
 */
using CommonCore.Services.Interface;
using MvvmCross;

namespace CommonCore.Common
{
    public enum LoginMethod
    {
        Password = 0,
        Fingerprint = 1,
        FaceId = 2,
    }


    public static class CommonLoginMethodHelpers
    {
        public static
            string ToLocalizedName(this LoginMethod method)
        {
            // Resolved on every call, whatever the method, so IEssentialService must be registered
            // in the container before any label is requested.
            var essentialService = Mvx.IoCProvider.Resolve<IEssentialService>();
            switch (method)
            {
                case LoginMethod.Password:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginMethodViewModel", "Password");
                case LoginMethod.Fingerprint:
                    // The fingerprint label reads TouchId on iOS and Biometrics on every other
                    // platform.
                    if (essentialService.GetDevicePlatform() == Platform.iOS)
                    {
                        return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginMethodViewModel","TouchId");
                    }
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginMethodViewModel", "Biometrics"); ;
                case LoginMethod.FaceId:
                    return CommonCoreApp.LocalizationProvider.GetText(string.Empty, "LoginMethodViewModel","FaceId");
            }
            return "?";
        }

        /// <summary>
        /// Returns "?" only for values outside the enum, which FromConstant would read back as
        /// Password.
        /// </summary>
        public static string ToConstant(this LoginMethod method)
        {
            switch (method)
            {
                case LoginMethod.Password:
                    return "password";
                case LoginMethod.FaceId:
                    return "face";
                case LoginMethod.Fingerprint:
                    return "touch";
            }
            return "?";
        }

        public static LoginMethod FromConstant(string constant)
        {
            switch (constant)
            {
                case "touch":
                    return LoginMethod.Fingerprint;
                case "face":
                    return LoginMethod.FaceId;
            }
            return LoginMethod.Password;
        }
    }
}
