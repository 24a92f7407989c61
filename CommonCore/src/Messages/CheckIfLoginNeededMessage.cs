/*
 * Payload-free messenger message; subscribers receive only its type and sender.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class CheckIfLoginNeededMessage : MvxMessage
    {
        public CheckIfLoginNeededMessage(object sender) : base(sender)
        {
        }
    }
}
