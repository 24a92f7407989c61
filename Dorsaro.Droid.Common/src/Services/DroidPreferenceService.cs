/*
 * Stores strings and JSON-serialized objects in the private shared-preferences file "pref", under
 * keys the caller chooses. The string and generic overloads read and write the same keys, so a key
 * must be read with the overload that matches how it was written: a plain string that is not valid
 * JSON cannot be read back through Get<T>. Every write commits synchronously before returning.
 */
using System.Text.Json;
using Android.App;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    /// <summary>
    /// Implements the preference provider interface using Android shared preferences
    /// </summary>
    public class DroidPreferenceService : IPreferenceService
    {
        /// <summary>
        /// Gets the string value stored a specified preference.
        /// </summary>
        /// <param name="key">Name of teh preference</param>
        /// <param name="value">the string value defined previously</param>
        /// <returns>Value as string</returns>
        public string Get(string key, string value = null)
        {
            // The value parameter is ignored. A missing key or unavailable preferences both yield
            // an empty string, never null.
            return Application.Context.GetSharedPreferences("pref",  FileCreationMode.Private)?.GetString(key, string.Empty) ?? string.Empty;
        }

        /// <summary>
        /// Sets the string value for a defined key
        /// </summary>
        /// <param name="key">the name of preference to set</param>
        /// <param name="value">string value to store</param>
        public void Set(string key, string value)
        {
            var sharedPref = Application.Context.GetSharedPreferences("pref",  FileCreationMode.Private);
            var edit = sharedPref?.Edit();
            edit?.PutString(key, value);
            // Commit writes to disk on the calling thread. When the preferences object is null,
            // the whole write is skipped without error.
            edit?.Commit();
        }

        /// <summary>
        /// Sets the object value for a defined key
        /// </summary>
        /// <param name="key">the name of preference to set</param>
        /// <param name="value">object value to store</param>
        public void Set<T>(string key, T value = default)
        {
            var sharedPref = Application.Context.GetSharedPreferences("pref",  FileCreationMode.Private);
            var edit = sharedPref?.Edit();
            // For example, an int array {1, 2} is stored as "[1,2]", and a null reference value is
            // stored as the text "null".
            var serializedObj = JsonSerializer.Serialize(value);
            edit?.PutString(key, serializedObj);
            edit?.Commit();
        }

        /// <summary>
        /// Gets the object stored a specified preference.
        /// </summary>
        /// <param name="key">Name of teh preference</param>
        /// <returns>Value as object</returns>
        public T Get<T>(string key, string value = null)
        {
            var jsonObj = Application.Context.GetSharedPreferences("pref",  FileCreationMode.Private)?.GetString(key, string.Empty);
            // Missing or empty text gives default(T), and stored "null" deserializes to null. Text
            // that is not JSON makes Deserialize throw JsonException to the caller.
            return !string.IsNullOrEmpty(jsonObj) ? JsonSerializer.Deserialize<T>(jsonObj) : default;
        }

        /// <summary>
        /// Checks if key exist in prefrences
        /// </summary>
        /// <param name="key">Name of teh preference</param>
        /// <returns>bool</returns>
        public bool Contains(string key)
        {
            var check = Application.Context.GetSharedPreferences("pref",  FileCreationMode.Private)?.Contains(key);
            // A null preferences object makes the check null, which reports false. A key holding
            // an empty string still counts as present.
            return check.GetValueOrDefault();
        }
    }
}
