/*
 * Messenger message whose type alone is the signal.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class TimerIsUpMessage : MvxMessage
    {
        public TimerIsUpMessage(object sender)
            : base(sender)
        {
        }
    }
}
