// Stand-in for the Android platform (Android.Webkit): nothing here has Android.
// The cookie store of the app's web views, in memory.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Webkit
{
    public class CookieManager : Java.Lang.Object
    {
        private readonly Dictionary<string, string> _cookies = new Dictionary<string, string>();

        private CookieManager()
        {
        }

        public static CookieManager Instance { get; } = new CookieManager();

        public void RemoveAllCookies(IValueCallback callback)
        {
            bool removed;
            lock (_cookies)
            {
                removed = _cookies.Count > 0;
                _cookies.Clear();
            }

            callback?.OnReceiveValue(Java.Lang.Boolean.ValueOf(removed));
        }

        public void Flush()
        {
        }
    }

    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
