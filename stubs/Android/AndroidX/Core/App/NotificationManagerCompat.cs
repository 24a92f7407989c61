// Stand-in for AndroidX Core (AndroidX.Core.App): nothing here has Android.
// On Android 13 and later an app's notifications are on only once it holds POST_NOTIFICATIONS.
// A shown notification is kept on the device (Android.App.DeviceApps.Notifications).
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.App
{
    public sealed class NotificationManagerCompat : Java.Lang.Object
    {
        private readonly Context _context;

        private NotificationManagerCompat(Context context)
        {
            _context = context;
        }

        public static NotificationManagerCompat From(Context context)
        {
            return new NotificationManagerCompat(context);
        }

        public bool AreNotificationsEnabled()
        {
            return _context.CheckSelfPermission("android.permission.POST_NOTIFICATIONS") == Permission.Granted;
        }

        /// <summary>Posts the notification; with notifications off it is dropped, as on Android.</summary>
        public void Notify(int id, Android.App.Notification notification)
        {
            if (!AreNotificationsEnabled())
            {
                Android.Util.Log.Warn("NotificationManager", $"Notifications are off: notification {id} is not shown");
                return;
            }

            Android.Util.Log.Info("NotificationManager", $"Notification {id}: {notification.Title} - {notification.Text}");
            Android.App.DeviceApps.Show(notification);
        }
    }
}
