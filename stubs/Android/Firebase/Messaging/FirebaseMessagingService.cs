// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): nothing here has Android.
// Firebase hands the app its device token and its push messages; there is no Firebase here, so
// nothing does.
using Android.App;
using Android.Content;
using Android.OS;

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public virtual void OnNewToken(string token)
        {
        }

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }
    }
}
