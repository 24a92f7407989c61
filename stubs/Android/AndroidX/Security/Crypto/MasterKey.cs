// Stand-in for AndroidX Security (AndroidX.Security.Crypto): nothing here has Android.
// A key in the device's keystore: the stand-in keystore makes a random AES-256 key the first time an
// alias is asked for and keeps it for the life of the process; the key never leaves this assembly.
using System.Collections.Generic;
using System.Security.Cryptography;
using Android.Content;

namespace AndroidX.Security.Crypto
{
    public sealed class MasterKey : Java.Lang.Object
    {
        private const string DefaultAlias = "_androidx_security_master_key_";
        private static readonly Dictionary<string, byte[]> Keystore = new Dictionary<string, byte[]>();

        private MasterKey(byte[] key)
        {
            Key = key;
        }

        internal byte[] Key { get; }

        public sealed class KeyScheme : Java.Lang.Object
        {
            public static readonly KeyScheme Aes256Gcm = new KeyScheme();
        }

        public sealed class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public Builder SetKeyScheme(KeyScheme keyScheme)
            {
                return this;
            }

            public MasterKey Build()
            {
                lock (Keystore)
                {
                    if (!Keystore.TryGetValue(DefaultAlias, out var key))
                        Keystore[DefaultAlias] = key = RandomNumberGenerator.GetBytes(32);
                    return new MasterKey(key);
                }
            }
        }
    }
}
