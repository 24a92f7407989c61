/*
 * Holds app-wide mutable state: a lock object created once per instance, and a flag for whether a
 * network error is showing.
 */
namespace CommonCore
{
    public class CommonGlobalStateSettings
    {
        public object SyncLocker { get; set; }

        public bool NetworkErrorIsShow { get; set; }

        public CommonGlobalStateSettings()
        {
            SyncLocker = new object();
        }
    }
}
