// Stand-in for the Android platform (Android.App): nothing here has Android.
namespace Android.App
{
    /// <summary>What a notification shows and what a tap on it starts.</summary>
    public class Notification : Java.Lang.Object
    {
        internal Notification(string channelId, string title, string text, bool autoCancel, PendingIntent contentIntent)
        {
            ChannelId = channelId;
            Title = title;
            Text = text;
            AutoCancel = autoCancel;
            ContentIntent = contentIntent;
        }

        public string ChannelId { get; }

        internal string Title { get; }

        internal string Text { get; }

        internal bool AutoCancel { get; }

        public PendingIntent ContentIntent { get; }
    }
}
