/*
 * Contract for storing, reading and deleting string values by key.
 */
namespace CommonCore
{
    public interface ISecureStorageService
    {
        void SetKey(string key, string value);

        string GetKey(string key);

        bool DeleteKey(string key);

        void DeleteAll();
    }
}
