/*
 * Decides whether biometric login can be used and, unless told not to, tells the user why it
 * cannot. Both public checks go through FingerprintAvailabilityAsync. On every call it resolves
 * the fingerprint, essential and alert dialog services from the MvvmCross container, asks for the
 * availability, and shows a localized message for each unavailable status.
 * CheckFingerprintAvailabilityAsync reduces the status to a bool and always allows the popup.
 * CheckFingerprintAvailabilityTypeAsync asks the fingerprint service for the authentication type
 * only when the status is Available.
 */
using System.Threading.Tasks;
using CommonCore.Common;
using CommonCore.Services.Fingerprint.Interfaces;
using CommonCore.Services.Interface;
using MvvmCross;

namespace CommonCore.Services.Fingerprint
{
    public class CommonFingerprintAvailabilityService : ICommonFingerprintAvailabilityService
    {
        public async Task<bool> CheckFingerprintAvailabilityAsync()
        {
            var availability = await FingerprintAvailabilityAsync();
            // Uses the default argument, so an unavailable status always triggers the explanation
            // popup here.
            return availability == FingerprintAvailability.Available;
        }

        public async Task<AuthenticationType> CheckFingerprintAvailabilityTypeAsync(bool shouldDisplayFingerprintAvailabilityPopUp = true)
        {
            var availability = await FingerprintAvailabilityAsync(shouldDisplayFingerprintAvailabilityPopUp);
            // Any status other than Available returns None without asking for the type; if the
            // popup was allowed, it has already been shown.
            if (availability != FingerprintAvailability.Available)
                return AuthenticationType.None;

            return await Mvx.IoCProvider.Resolve<IFingerprintService>().GetAuthenticationTypeAsync();
        }

        /// <summary>
        /// Checks if biometric authentication is available.
        /// </summary>
        /// <param name="shouldDisplayFingerprintAvailabilityPopUp">If true, a dialog explaining why biometric authentication is unavailable may appear. If false, nothing is displayed.</param>
        /// <returns>The biometric authentication availability of the device.</returns>
        private async Task<FingerprintAvailability> FingerprintAvailabilityAsync(bool shouldDisplayFingerprintAvailabilityPopUp = true)
        {
            var essentialService = Mvx.IoCProvider.Resolve<IEssentialService>();
            // The status is fetched before the popup decision, so the silent path returns exactly
            // the same status as the path that shows the popup.
            var fingerprintAvailability = await Mvx.IoCProvider.Resolve<IFingerprintService>().GetAvailabilityAsync(false);
            var nativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();

            if (!shouldDisplayFingerprintAvailabilityPopUp)
                return fingerprintAvailability;

            var message = string.Empty;
            // Statuses not listed here, including Available, show nothing and return the status
            // unchanged.
            switch (fingerprintAvailability)
            {
                case FingerprintAvailability.NoImplementation:
                case FingerprintAvailability.NoApi:
                case FingerprintAvailability.NoPermission:
                case FingerprintAvailability.NoSensor:
                    // These four statuses all share one message.
                    message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "FingerprintAvailability", "NoFingerprintSensor");

                    essentialService.InvokeOnMainTread(() =>
                    {
                        // The message is captured after it is set, and the dialog has an empty
                        // title and a single "OK" button. All three branches show their dialog the
                        // same way.
                        nativeAlertDialogService.ShowAlertDialog(string.Empty, message, "OK", null, Fonts.FruNBook);
                    });

                    break;
                case FingerprintAvailability.NoFingerprint:
                    // Chooses the iOS text on iOS and the Android-suffixed text on every other
                    // platform; the Unknown case below makes the same choice.
                    if (essentialService.GetDevicePlatform() == Platform.iOS)
                    {
                        message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "FingerprintAvailability", "BiometricSignature");
                    }
                    else
                    {
                        message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "FingerprintAvailability", "BiometricSignatureAndroid");
                    }

                    essentialService.InvokeOnMainTread(() =>
                    {
                        nativeAlertDialogService.ShowAlertDialog(string.Empty, message, "OK", null, Fonts.FruNBook);
                    });
                    break;
                case FingerprintAvailability.Unknown:
                    if (essentialService.GetDevicePlatform() == Platform.iOS)
                    {
                        message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "FingerprintAvailability", "NoMach");
                    }
                    else
                    {
                        message = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "FingerprintAvailability", "NoMachAndroid");
                    }

                    essentialService.InvokeOnMainTread(() =>
                    {
                        nativeAlertDialogService.ShowAlertDialog(string.Empty, message, "OK", null, Fonts.FruNBook);
                    });

                    break;
            }
            return fingerprintAvailability;
        }
    }
}
