/*
 * Messenger message without data; receivers must read the new language elsewhere.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class LanguageChangedMessage : MvxMessage
    {
        public LanguageChangedMessage(object sender) : base(sender)
        {
        }
    }
}
