// Stand-in for AndroidX Biometric (AndroidX.Biometric): nothing here has Android.
// The system's biometric prompt: Authenticate shows it (logged) and the device's fingerprint
// sensor listens until the person touches it with the enrolled finger
// (Android.Hardware.FingerprintSensor), which authenticates and closes the prompt.
using Android.Hardware;
using Android.Util;
using AndroidX.Fragment.App;

namespace AndroidX.Biometric
{
    public class BiometricPrompt : Java.Lang.Object
    {
        public const int ErrorLockout = 7;
        public const int ErrorLockoutPermanent = 9;

        private readonly AuthenticationCallback _callback;

        public BiometricPrompt(FragmentActivity activity, AuthenticationCallback callback)
        {
            _callback = callback;
        }

        public void Authenticate(PromptInfo info)
        {
            Log.Info("BiometricPrompt", $"shown: {info.Title} - {info.Description}");
            FingerprintSensor.Listen(this);
        }

        internal void Touched()
        {
            Log.Info("BiometricPrompt", "authenticated");
            _callback.OnAuthenticationSucceeded(new AuthenticationResult());
        }

        public class PromptInfo : Java.Lang.Object
        {
            public string Title { get; private set; }

            public string Description { get; private set; }

            public class Builder : Java.Lang.Object
            {
                private readonly PromptInfo _info = new PromptInfo();

                public Builder SetTitle(string title)
                {
                    _info.Title = title;
                    return this;
                }

                public Builder SetDescription(string description)
                {
                    _info.Description = description;
                    return this;
                }

                /// <summary>
                /// The text is ignored in this stub; AndroidX shows it on the prompt's cancel
                /// button.
                /// </summary>
                public Builder SetNegativeButtonText(string negativeButtonText)
                {
                    return this;
                }

                public Builder SetConfirmationRequired(bool confirmationRequired)
                {
                    return this;
                }

                public Builder SetAllowedAuthenticators(int allowedAuthenticators)
                {
                    return this;
                }

                /// <summary>
                /// No checks are made here, unlike AndroidX, which throws IllegalArgumentException
                /// when the title is empty or no negative button text is set while device
                /// credential is not allowed.
                /// </summary>
                public PromptInfo Build()
                {
                    return _info;
                }
            }
        }

        public class AuthenticationResult : Java.Lang.Object
        {
        }

        public abstract class AuthenticationCallback : Java.Lang.Object
        {
            public virtual void OnAuthenticationError(int errorCode, Java.Lang.ICharSequence errString)
            {
            }

            public virtual void OnAuthenticationSucceeded(AuthenticationResult result)
            {
            }
        }
    }
}
