/*
 * Reads and writes string flags in the private "MySharedPrefs" file and derives two yes/no states
 * from them. Only the exact text "Yes" counts as set.
 */
using Android.App;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidUserPreferenceService : ICommonNativeUserPrefrencesService
    {
        public bool IsFirstUse
        {
            get
            {
                // A missing key reads as empty, so a fresh install reports first use until
                // "IsNotFirstUse" is set to "Yes".
                var editor = GetUserPreference("IsNotFirstUse");
                return editor != "Yes";
            }
        }

        public bool IsPatientRegistered
        {
            get
            {
                var editor = GetUserPreference("IsPatientRegistered");
                // The comparison is case-sensitive, so "yes" or "true" leave this false.
                return editor == "Yes";
            }
        }

        public string GetUserPreference(string key)
        {
            return Application.Context.GetSharedPreferences("MySharedPrefs", FileCreationMode.Private)?.GetString(key, string.Empty) ?? string.Empty;
        }

        public void SetUserPreference(string key, string value)
        {
            var sharedPref = Application.Context.GetSharedPreferences("MySharedPrefs", FileCreationMode.Private);
            var edit = sharedPref?.Edit();
            edit?.PutString(key, value);
            edit?.Commit();
        }
    }
}
