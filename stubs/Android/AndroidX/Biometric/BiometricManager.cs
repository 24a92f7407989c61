// Stand-in for AndroidX Biometric (AndroidX.Biometric): nothing here has Android.
// The stand-in device has a fingerprint sensor with an enrolled finger, so strong biometrics can
// always be used.
using Android.Content;

namespace AndroidX.Biometric
{
    public class BiometricManager : Java.Lang.Object
    {
        public const int BiometricSuccess = 0;
        public const int BiometricErrorNoneEnrolled = 11;
        public const int BiometricErrorNoHardware = 12;

        public static BiometricManager From(Context context)
        {
            return new BiometricManager();
        }

        public int CanAuthenticate(int authenticators)
        {
            return BiometricSuccess;
        }

        public static class Authenticators
        {
            public const int BiometricStrong = 0x000F;
            public const int DeviceCredential = 0x8000;
        }
    }
}
