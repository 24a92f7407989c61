// Stand-in for the Android platform (Android.Content): nothing here has Android.
// Preferences are kept in memory for the life of the app process.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Content
{
    public interface ISharedPreferences : IJavaObject
    {
        IDictionary<string, object> All { get; }

        string GetString(string key, string defValue);

        bool Contains(string key);

        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor PutString(string key, string value);

        ISharedPreferencesEditor Remove(string key);

        ISharedPreferencesEditor Clear();

        bool Commit();
    }

    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly Dictionary<string, string> _values = new Dictionary<string, string>();

        public IDictionary<string, object> All
        {
            get
            {
                lock (_values)
                {
                    return _values.ToDictionary(entry => entry.Key, entry => (object)entry.Value);
                }
            }
        }

        public string GetString(string key, string defValue)
        {
            lock (_values)
            {
                return _values.TryGetValue(key, out var value) ? value : defValue;
            }
        }

        public bool Contains(string key)
        {
            lock (_values)
            {
                return _values.ContainsKey(key);
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        // As on Android, a commit applies a Clear first, then the removals and puts in the order made.
        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly SharedPreferences _preferences;
            private readonly List<(string Key, string Value, bool Remove)> _changes = new List<(string, string, bool)>();
            private bool _clear;

            public Editor(SharedPreferences preferences)
            {
                _preferences = preferences;
            }

            public ISharedPreferencesEditor PutString(string key, string value)
            {
                _changes.Add((key, value, false));
                return this;
            }

            public ISharedPreferencesEditor Remove(string key)
            {
                _changes.Add((key, null, true));
                return this;
            }

            public ISharedPreferencesEditor Clear()
            {
                _clear = true;
                return this;
            }

            public bool Commit()
            {
                lock (_preferences._values)
                {
                    if (_clear)
                        _preferences._values.Clear();

                    foreach (var change in _changes)
                    {
                        // Putting null removes the key, as on Android.
                        if (change.Remove || change.Value == null)
                            _preferences._values.Remove(change.Key);
                        else
                            _preferences._values[change.Key] = change.Value;
                    }
                }

                _changes.Clear();
                _clear = false;
                // Commit always returns true, since nothing is written to storage; on Android it
                // returns false when writing the preferences file fails.
                return true;
            }
        }
    }
}
