/*
 * Messenger message with only a sender and no other fields.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class OrderDetailRecycleViewResetMessage : MvxMessage
    {
        public OrderDetailRecycleViewResetMessage(object sender) : base(sender)
        {
        }
    }
}
