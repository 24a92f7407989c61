// Stand-in for Firebase (Firebase): nothing here has Android.
using Android.Content;

namespace Firebase
{
    public sealed class FirebaseApp : Java.Lang.Object
    {
        private static FirebaseApp _default;

        private FirebaseApp()
        {
        }

        /// <summary>Makes the default Firebase app the first time; later calls return it.</summary>
        public static FirebaseApp InitializeApp(Context context)
        {
            return _default ??= new FirebaseApp();
        }
    }
}
