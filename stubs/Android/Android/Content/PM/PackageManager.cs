// Stand-in for the Android platform (Android.Content.PM): nothing here has Android.
// An intent resolves when it names one of the app's activities, or when one of the device's
// other apps (Android.App.DeviceApps) handles it.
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
            // At most one match comes back, either the named activity or the first device app that
            // fits, and flags are not applied; Android lists every activity that can handle the
            // intent.
            if (intent.ComponentType != null)
                found.Add(new ResolveInfo(intent.ComponentType.FullName));
            else if (Android.App.DeviceApps.Resolve(intent) is string otherApp)
                found.Add(new ResolveInfo(otherApp));
            return found;
        }

        /// <summary>The installed package of that name (only this app): its version is the app assembly's.</summary>
        public PackageInfo GetPackageInfo(string packageName, int flags)
        {
            var app = Android.App.AppProcess.Current;
            if (packageName != app.PackageName)
                throw new NameNotFoundException(packageName);

            var version = app.Resources.Table.Assemblies[0].GetName().Version ?? new System.Version(0, 0);
            return new PackageInfo(packageName, version.ToString(), version.Build < 0 ? 0 : version.Build);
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

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name)
                : base(name)
            {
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
        internal PackageInfo(string packageName, string versionName, long versionCode)
        {
            PackageName = packageName;
            VersionName = versionName;
            LongVersionCode = versionCode;
        }

        public string PackageName { get; }

        public string VersionName { get; }

        public long LongVersionCode { get; }
    }
}
