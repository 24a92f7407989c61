/*
 * Receives the app's push messages. A new device token is kept in the user preferences (where
 * FirebaseTokenProvider reads it); a message is shown as a notification whose tap opens the app's
 * splash screen with the message's order url, which the splash screen hands to navigation.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using Firebase.Messaging;
using MvvmCross.Platforms.Android.Views;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidForegroundNotificationService<TSplash> : FirebaseMessagingService where TSplash : MvxSplashScreenActivity
    {
        private const string ChannelId = "results";

        public override void OnNewToken(string token)
        {
            // Firebase may call this before the app's setup has filled the container.
            new DroidUserPreferenceService().SetUserPreference("FirebaseMToken", token);
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            var intent = new Intent(this, typeof(TSplash));
            if (message.Data.TryGetValue("url", out var url))
            {
                intent.PutExtra("url", url);
            }

            var notification = new NotificationCompat.Builder(this, ChannelId)
                .SetContentTitle(message.GetNotification()?.Title)
                .SetContentText(message.GetNotification()?.Body)
                .SetAutoCancel(true)
                .SetContentIntent(PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.Immutable))
                .Build();

            NotificationManagerCompat.From(this).Notify(0, notification);
        }
    }
}
