/*
 * Payload-free messenger message carrying just its sender.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class GoHomeMessage : MvxMessage
    {
        public GoHomeMessage(object sender) : base(sender)
        {
        }
    }
}
