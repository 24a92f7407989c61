/*
 * Messenger message with no payload; its type is the whole signal.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class CommonConnectedToInternetMessage : MvxMessage
    {
        public CommonConnectedToInternetMessage(object sender) : base(sender)
        {
        }
    }
}
