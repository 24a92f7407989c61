// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): nothing here has Android.
// Firebase hands the app its device token and its push messages. Here, as on a fresh install, the
// app's messaging service gets a new token once Firebase starts. A push message comes only when the
// host (a try or a test) delivers one, as Firebase would.
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Threading.Tasks;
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

        /// <summary>Makes the device token and hands it to the app's [Service] messaging service, off the main thread.</summary>
        internal static void HandNewToken(Context application)
        {
            var serviceType = AppService(application);
            if (serviceType == null)
                return;

            var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(8)).ToLowerInvariant() + ":APA91b" + Convert.ToBase64String(RandomNumberGenerator.GetBytes(96)).Replace('+', '-').Replace('/', '_').TrimEnd('=');
            Task.Run(() => ((FirebaseMessagingService)Activator.CreateInstance(serviceType)).OnNewToken(token));
        }

        /// <summary>Hands a message Firebase delivers to the running app's [Service] messaging service, off the main thread.</summary>
        public static void Deliver(RemoteMessage message)
        {
            var serviceType = AppService(AppProcess.Current.Application);
            if (serviceType == null)
                return;

            Task.Run(() => ((FirebaseMessagingService)Activator.CreateInstance(serviceType)).OnMessageReceived(message));
        }

        private static Type AppService(Context application)
        {
            return application.GetType().Assembly.GetTypes().SingleOrDefault(type => typeof(FirebaseMessagingService).IsAssignableFrom(type) && type.GetCustomAttribute<ServiceAttribute>(false) != null);
        }
    }
}
