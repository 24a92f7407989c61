// Stand-in for the Android platform (Android.Content.PM): nothing here has Android.
// The stand-in device has only this app installed: an intent resolves when it names one of the
// app's activities.
using System.Collections.Generic;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager()
        {
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
        {
            var found = new List<ResolveInfo>();
            if (intent.ComponentType != null)
                found.Add(new ResolveInfo(intent.ComponentType.FullName));
            return found;
        }

        public IList<ResolveInfo> QueryIntentActivities(Intent intent, ResolveInfoFlags flags)
        {
            return QueryIntentActivities(intent, (PackageInfoFlags)flags.Value);
        }

        public sealed class ResolveInfoFlags : Java.Lang.Object
        {
            private ResolveInfoFlags(long value)
            {
                Value = value;
            }

            internal long Value { get; }

            public static ResolveInfoFlags Of(long value)
            {
                return new ResolveInfoFlags(value);
            }
        }
    }

    public class ResolveInfo : Java.Lang.Object
    {
        internal ResolveInfo(string activityName)
        {
            ActivityName = activityName;
        }

        internal string ActivityName { get; }
    }
}

namespace Android.Content.PM
{
    public class PackageInfo : Java.Lang.Object
    {
    }
}
