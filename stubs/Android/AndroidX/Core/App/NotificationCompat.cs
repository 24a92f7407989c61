// Stand-in for AndroidX Core (AndroidX.Core.App): nothing here has Android.
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            private readonly string _channelId;
            private string _title;
            private string _text;
            private bool _autoCancel;
            private PendingIntent _contentIntent;

            public Builder(Context context, string channelId)
            {
                _channelId = channelId;
            }

            public Builder SetContentTitle(string title)
            {
                _title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                _text = text;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel)
            {
                _autoCancel = autoCancel;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                _contentIntent = intent;
                return this;
            }

            /// <summary>
            /// No small icon is asked for here; on Android, posting a notification without one
            /// throws.
            /// </summary>
            public Notification Build()
            {
                return new Notification(_channelId, _title, _text, _autoCancel, _contentIntent);
            }
        }
    }
}
