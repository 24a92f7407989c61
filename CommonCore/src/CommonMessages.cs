/*
 * Defines messenger payloads: a bare notice that a connection error happened, and a
 * preference-change notice that carries the changed key and its new value along with the sender.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore
{
    public class ConnectionErrorMessage : MvxMessage
    {
        public ConnectionErrorMessage(object sender)
            : base(sender)
        {
        }
    }

    public class UserPreferenceChangedMessage : MvxMessage
    {
        public string Key { get; set; }

        public string Value { get; set; }

        public UserPreferenceChangedMessage(object sender)
            : base(sender)
        {
        }

        public UserPreferenceChangedMessage(string key, string value, object sender)
            : base(sender)
        {
            Key = key;
            Value = value;
        }
    }
}
