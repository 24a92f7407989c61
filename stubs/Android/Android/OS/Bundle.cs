// Stand-in for the Android platform (Android.OS): nothing here has Android.
using System.Collections.Generic;

namespace Android.OS
{
    /// <summary>A key/value map handed between activities and fragments.</summary>
    public sealed class Bundle : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        public string GetString(string key)
        {
            return _values.TryGetValue(key, out var value) ? value as string : null;
        }

        public void PutString(string key, string value)
        {
            _values[key] = value;
        }

        public void Clear()
        {
            _values.Clear();
        }

        public void PutAll(Bundle bundle)
        {
            foreach (var pair in bundle._values)
            {
                _values[pair.Key] = pair.Value;
            }
        }
    }
}
