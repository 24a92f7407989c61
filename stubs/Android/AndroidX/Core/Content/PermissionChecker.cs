// Stand-in for AndroidX Core (AndroidX.Core.Content): nothing here has Android.
using Android.Content;

namespace AndroidX.Core.Content
{
    public sealed class PermissionChecker : Java.Lang.Object
    {
        public const int PermissionGranted = 0;
        public const int PermissionDenied = -1;

        public static int CheckSelfPermission(Context context, string permission)
        {
            return (int)context.CheckSelfPermission(permission);
        }
    }
}
