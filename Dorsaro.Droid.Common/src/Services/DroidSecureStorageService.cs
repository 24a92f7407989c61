/*
 * Keeps string values in their own private shared-preferences file, "Securepref". This file is
 * separate from the "pref" and "MySharedPrefs" files used by the other preference services, so
 * DeleteAll never touches those. Values are written and read back exactly as given, and each write
 * is committed synchronously.
 */
using Android.App;
using CommonCore;

namespace Dorsaro.Droid.Common.Services
{
    /// <summary>
    /// Implements the secure storage interface using Android shared preferences
    /// </summary>
    public class DroidSecureStorageService : ISecureStorageService
    {
        /// <summary>
        /// Sets the value for a defined key
        /// </summary>
        /// <param name="key">Name of teh key</param>
        /// <param name="value">value to set</param>
        public void SetKey(string key, string value)
        {
            var sharedPref = Application.Context.GetSharedPreferences("Securepref",  FileCreationMode.Private);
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
            return Application.Context.GetSharedPreferences("Securepref",  FileCreationMode.Private)?.GetString(key, string.Empty) ?? string.Empty;
        }

        /// <summary>
        /// Delets a specified key.
        /// </summary>
        /// <param name="key">Name of teh key</param>
        /// <returns></returns>
        public bool DeleteKey(string key)
        {
            var sharedPref = Application.Context.GetSharedPreferences("Securepref",  FileCreationMode.Private);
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
            var sharedPref = Application.Context.GetSharedPreferences("Securepref",  FileCreationMode.Private);
            var edit = sharedPref?.Edit();
            // Clear takes effect on commit and removes every key in this file only.
            edit?.Clear();
            edit?.Commit();
        }
    }
}
