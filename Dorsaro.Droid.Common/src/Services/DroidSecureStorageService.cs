/*
 * Keeps string values in their own private shared-preferences file, "Securepref_encrypted", with keys and
 * values encrypted by a key held in the Android keystore. This file is separate from the "pref" and
 * "MySharedPrefs" files used by the other preference services, so DeleteAll never touches those.
 * Values that earlier versions wrote in plain text to "Securepref" move into it when it is next used.
 * Values are read back exactly as given, and each write is committed synchronously.
 */
using Android.App;
using Android.Content;
using AndroidX.Security.Crypto;
using CommonCore;

namespace Dorsaro.Droid.Common.Services
{
    /// <summary>
    /// Implements the secure storage interface using encrypted Android shared preferences
    /// </summary>
    public class DroidSecureStorageService : ISecureStorageService
    {
        private static ISharedPreferences SecurePreferences()
        {
            var masterKey = new MasterKey.Builder(Application.Context).SetKeyScheme(MasterKey.KeyScheme.Aes256Gcm).Build();
            var preferences = EncryptedSharedPreferences.Create(Application.Context, "Securepref_encrypted", masterKey, EncryptedSharedPreferences.PrefKeyEncryptionScheme.Aes256Siv, EncryptedSharedPreferences.PrefValueEncryptionScheme.Aes256Gcm);
            var plainPreferences = Application.Context.GetSharedPreferences("Securepref",  FileCreationMode.Private);
            var plainValues = plainPreferences?.All;
            if (plainValues?.Count > 0)
            {
                var edit = preferences?.Edit();
                foreach (var entry in plainValues)
                {
                    edit?.PutString(entry.Key, entry.Value?.ToString());
                }

                edit?.Commit();
                plainPreferences.Edit()?.Clear()?.Commit();
            }

            return preferences;
        }

        /// <summary>
        /// Sets the value for a defined key
        /// </summary>
        /// <param name="key">Name of teh key</param>
        /// <param name="value">value to set</param>
        public void SetKey(string key, string value)
        {
            var sharedPref = SecurePreferences();
            var edit = sharedPref?.Edit();
            edit?.PutString(key, value);
            edit?.Commit();
        }

        /// <summary>
        /// Gets the value a specified key.
        /// </summary>
        /// <param name="key">Name of teh key</param>
        /// <returns>Value as string</returns>
        public string GetKey(string key)
        {
            // A missing key reads as an empty string, so an empty stored value and an absent key
            // look the same.
            return SecurePreferences()?.GetString(key, string.Empty) ?? string.Empty;
        }

        /// <summary>
        /// Delets a specified key.
        /// </summary>
        /// <param name="key">Name of teh key</param>
        /// <returns></returns>
        public bool DeleteKey(string key)
        {
            var sharedPref = SecurePreferences();
            var edit = sharedPref?.Edit();
            edit?.Remove(key);
            edit?.Commit();
            // Always returns true, whether or not the key existed or the commit succeeded.
            return true;
        }

        /// <summary>
        /// Delets all keys of secure storage.
        /// </summary>
        public void DeleteAll()
        {
            var sharedPref = SecurePreferences();
            var edit = sharedPref?.Edit();
            // Clear takes effect on commit and removes every key in this file only.
            edit?.Clear();
            edit?.Commit();
        }
    }
}
