// Stand-in for AndroidX Core (AndroidX.Core.Content): nothing here has Android.
// Gives other apps a content:// address for a file of this app (under the provider's authority).
using Android.Content;

namespace AndroidX.Core.Content
{
    public class FileProvider : Java.Lang.Object
    {
        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file)
        {
            return GetUriForFile(context, authority, file, System.IO.Path.GetFileName(file.Path));
        }

        public static Android.Net.Uri GetUriForFile(Context context, string authority, Java.IO.File file, string displayName)
        {
            var relative = System.IO.Path.GetRelativePath(context.FilesDir.Path, System.IO.Path.GetDirectoryName(file.Path) ?? string.Empty).Replace('\\', '/');
            return Android.Net.Uri.Parse($"content://{authority}/files/{relative}/{System.Uri.EscapeDataString(displayName)}");
        }
    }
}
