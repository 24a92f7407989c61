/*
 * Contract for reading and writing keyed preferences as strings or typed values, and for checking
 * whether a key exists.
 */
namespace CommonCore.Services.Interface
{
    public interface IPreferenceService
    {
        string Get(string key, string value = null);

        void Set(string key, string value);

        void Set<T>(string key, T value = default(T));

        T Get<T>(string key, string value = null);

        bool Contains(string key);
    }
}
