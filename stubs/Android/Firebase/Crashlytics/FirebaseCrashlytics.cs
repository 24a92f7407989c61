// Stand-in for Firebase Crashlytics (Firebase.Crashlytics): nothing here has Android.
// Recorded exceptions are kept as unsent reports; sending them writes them to the log.
using System.Collections.Generic;
using Android.Util;

namespace Firebase.Crashlytics
{
    public sealed class FirebaseCrashlytics : Java.Lang.Object
    {
        private readonly List<string> _unsentReports = new List<string>();
        private bool _collectionEnabled;
        private string _userId;

        private FirebaseCrashlytics()
        {
        }

        public static FirebaseCrashlytics Instance { get; } = new FirebaseCrashlytics();

        public void SetCrashlyticsCollectionEnabled(bool enabled)
        {
            _collectionEnabled = enabled;
        }

        public void SetUserId(string identifier)
        {
            _userId = identifier;
        }

        public void RecordException(Java.Lang.Throwable throwable)
        {
            // Exceptions are dropped while collection is off, which is the default here; the
            // library is on by default and keeps reports on the device while collection is off.
            if (!_collectionEnabled)
                return;

            lock (_unsentReports)
                _unsentReports.Add($"user {_userId}: {throwable.Message}{(throwable.InnerException == null ? string.Empty : "\n" + throwable.InnerException)}");
        }

        public void SendUnsentReports()
        {
            lock (_unsentReports)
            {
                foreach (var report in _unsentReports)
                    Log.Error("FirebaseCrashlytics", "Non-fatal report sent: " + report);
                _unsentReports.Clear();
            }
        }
    }
}
