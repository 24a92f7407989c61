/*
 * Contract for string preferences by key, plus read-only first-use and patient-registration flags.
 */
namespace CommonCore.Services.Interface
{
    public interface ICommonNativeUserPrefrencesService
    {
        bool IsFirstUse { get; }

        bool IsPatientRegistered { get; }

        void SetUserPreference(string key, string value);

        string GetUserPreference(string key);
    }
}
