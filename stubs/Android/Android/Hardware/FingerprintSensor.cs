// Stand-in only, no such class in Android: the stand-in device's fingerprint sensor, which the
// person touches with the enrolled finger. It listens while a biometric prompt shows.
using AndroidX.Biometric;

namespace Android.Hardware
{
    public static class FingerprintSensor
    {
        private static BiometricPrompt _listening;

        internal static void Listen(BiometricPrompt prompt)
        {
            _listening = prompt;
        }

        /// <summary>The person touches the sensor (on the main thread); false when no prompt listens.</summary>
        public static bool Touch()
        {
            var prompt = _listening;
            if (prompt == null)
                return false;

            _listening = null;
            prompt.Touched();
            return true;
        }
    }
}
