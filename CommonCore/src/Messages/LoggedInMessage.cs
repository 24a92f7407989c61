/*
 * Messenger message with no data beyond the sender.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class LoggedInMessage : MvxMessage
    {
        public LoggedInMessage(object sender) : base(sender)
        {
        }
    }
}
