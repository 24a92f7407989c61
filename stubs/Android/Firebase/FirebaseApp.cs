// Stand-in for Firebase (Firebase): nothing here has Android.
using Android.Content;

namespace Firebase
{
    public sealed class FirebaseApp : Java.Lang.Object
    {
        private static FirebaseApp _default;

        private readonly Context _application;

        private FirebaseApp(Context application)
        {
            _application = application;
        }

        /// <summary>
        /// Makes the default Firebase app the first time in the app's process (a fresh install, so
        /// Firebase Messaging hands the app a new device token); later calls return it.
        /// </summary>
        public static FirebaseApp InitializeApp(Context context)
        {
            if (_default?._application != context.ApplicationContext)
            {
                _default = new FirebaseApp(context.ApplicationContext);
                Messaging.FirebaseMessagingService.HandNewToken(context.ApplicationContext);
            }
            return _default;
        }
    }
}
