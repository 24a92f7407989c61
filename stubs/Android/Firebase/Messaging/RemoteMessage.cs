// Stand-in for Firebase Cloud Messaging (Firebase.Messaging): nothing here has Android.
// A push message: its data and, when it has one, the notification it asks to show.
using System.Collections.Generic;

namespace Firebase.Messaging
{
    public class RemoteMessage : Java.Lang.Object
    {
        private readonly Notification _notification;

        public RemoteMessage(IDictionary<string, string> data, Notification notification)
        {
            Data = data ?? new Dictionary<string, string>();
            _notification = notification;
        }

        public IDictionary<string, string> Data { get; }

        public Notification GetNotification()
        {
            return _notification;
        }

        public class Notification : Java.Lang.Object
        {
            public Notification(string title, string body)
            {
                Title = title;
                Body = body;
            }

            public string Title { get; }

            public string Body { get; }
        }
    }
}
