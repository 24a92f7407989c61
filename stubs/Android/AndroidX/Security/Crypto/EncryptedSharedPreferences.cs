// Stand-in for AndroidX Security (AndroidX.Security.Crypto): nothing here has Android.
// Preferences kept in the named preferences file with their keys and values encrypted by the master
// key (AES-256-GCM): a value with a random nonce and its key as associated data, a key with a nonce
// taken from its own HMAC, so that the same key always has the same encrypted name.
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Text;
using Android.App;
using Android.Content;

namespace AndroidX.Security.Crypto
{
    public sealed class EncryptedSharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private const int NonceSize = 12;
        private const int TagSize = 16;

        private readonly ISharedPreferences _file;
        private readonly byte[] _key;

        private EncryptedSharedPreferences(ISharedPreferences file, byte[] key)
        {
            _file = file;
            _key = key;
        }

        public static ISharedPreferences Create(Context context, string fileName, MasterKey masterKey, PrefKeyEncryptionScheme prefKeyEncryptionScheme, PrefValueEncryptionScheme prefValueEncryptionScheme)
        {
            // Both scheme arguments are ignored: keys are sealed with AES-GCM like values, where
            // AndroidX uses AES-256-SIV for keys.
            return new EncryptedSharedPreferences(context.GetSharedPreferences(fileName, FileCreationMode.Private), masterKey.Key);
        }

        public IDictionary<string, object> All
        {
            get
            {
                var all = new Dictionary<string, object>();
                foreach (var entry in _file.All)
                {
                    var key = Decrypt(Convert.FromBase64String(entry.Key), null);
                    all[key] = DecryptValue(key, (string)entry.Value);
                }

                return all;
            }
        }

        public string GetString(string key, string defValue)
        {
            var value = _file.GetString(EncryptKey(key), null);
            return value == null ? defValue : DecryptValue(key, value);
        }

        public bool Contains(string key)
        {
            return _file.Contains(EncryptKey(key));
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this, _file.Edit());
        }

        private string EncryptKey(string key)
        {
            var plain = Encoding.UTF8.GetBytes(key);
            var nonce = HMACSHA256.HashData(_key, plain).AsSpan(0, NonceSize).ToArray();
            return Convert.ToBase64String(Encrypt(nonce, plain, null));
        }

        private string EncryptValue(string key, string value)
        {
            return Convert.ToBase64String(Encrypt(RandomNumberGenerator.GetBytes(NonceSize), Encoding.UTF8.GetBytes(value), Encoding.UTF8.GetBytes(key)));
        }

        private string DecryptValue(string key, string value)
        {
            return Decrypt(Convert.FromBase64String(value), Encoding.UTF8.GetBytes(key));
        }

        // nonce | cipher text | tag
        private byte[] Encrypt(byte[] nonce, byte[] plain, byte[] associatedData)
        {
            var sealedData = new byte[NonceSize + plain.Length + TagSize];
            nonce.CopyTo(sealedData, 0);
            using var aes = new AesGcm(_key, TagSize);
            aes.Encrypt(nonce, plain, sealedData.AsSpan(NonceSize, plain.Length), sealedData.AsSpan(NonceSize + plain.Length), associatedData);
            return sealedData;
        }

        private string Decrypt(byte[] sealedData, byte[] associatedData)
        {
            var plain = new byte[sealedData.Length - NonceSize - TagSize];
            using var aes = new AesGcm(_key, TagSize);
            aes.Decrypt(sealedData.AsSpan(0, NonceSize), sealedData.AsSpan(NonceSize, plain.Length), sealedData.AsSpan(NonceSize + plain.Length), plain, associatedData);
            return Encoding.UTF8.GetString(plain);
        }

        public sealed class PrefKeyEncryptionScheme : Java.Lang.Object
        {
            public static readonly PrefKeyEncryptionScheme Aes256Siv = new PrefKeyEncryptionScheme();
        }

        public sealed class PrefValueEncryptionScheme : Java.Lang.Object
        {
            public static readonly PrefValueEncryptionScheme Aes256Gcm = new PrefValueEncryptionScheme();
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly EncryptedSharedPreferences _preferences;
            private readonly ISharedPreferencesEditor _fileEditor;

            public Editor(EncryptedSharedPreferences preferences, ISharedPreferencesEditor fileEditor)
            {
                _preferences = preferences;
                _fileEditor = fileEditor;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                _fileEditor.PutString(_preferences.EncryptKey(key), value == null ? null : _preferences.EncryptValue(key, value));
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                _fileEditor.Remove(_preferences.EncryptKey(key));
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                _fileEditor.Clear();
                return this;
            }

            public bool Commit()
            {
                return _fileEditor.Commit();
            }
        }
    }
}
