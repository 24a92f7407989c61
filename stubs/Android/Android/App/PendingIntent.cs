// Stand-in for the Android platform (Android.App): nothing here has Android.
// An intent handed to someone else (e.g. a notification) to start later on the app's behalf.
using System;
using Android.Content;

namespace Android.App
{
    public sealed class PendingIntent : Java.Lang.Object
    {
        private PendingIntent(Context context, Intent intent)
        {
            Context = context;
            Intent = intent;
        }

        internal Context Context { get; }

        internal Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            return new PendingIntent(context, intent);
        }

        /// <summary>Starts the activity, as a tap on the notification does.</summary>
        public void Send()
        {
            Context.StartActivity(Intent);
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        UpdateCurrent = 0x8000000,
        Immutable = 0x4000000,
    }
}
