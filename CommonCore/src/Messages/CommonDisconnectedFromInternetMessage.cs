/*
 * Counterpart message with no payload; subscribers get only the sender.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class CommonDisconnectedFromInternetMessage : MvxMessage
    {
        public CommonDisconnectedFromInternetMessage(object sender) : base(sender)
        {
        }
    }
}
