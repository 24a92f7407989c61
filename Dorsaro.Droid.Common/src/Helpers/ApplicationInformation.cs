/*
 * The app's version as shown to the user and sent with the start event.
 */
using Android.App;

namespace Dorsaro.Droid.Common.Helpers
{
    public static class ApplicationInformation
    {
        public static string ApplicationInfo()
        {
            var context = Application.Context;
            var packageInfo = context.PackageManager?.GetPackageInfo(context.PackageName ?? string.Empty, 0);

            return $"{packageInfo?.VersionName} ({packageInfo?.LongVersionCode})";
        }
    }
}
