/*
 * Tells messenger subscribers that the app became active or went to the background; the
 * sender-only constructor leaves Type at Active, its default.
 */
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public enum AppStageChangedType
    {
        Active,
        Background
    }

    public class CommonAppStateChangesMessage : MvxMessage
    {
        public AppStageChangedType Type { get; set; }

        public CommonAppStateChangesMessage(object sender) : base(sender)
        {
        }

        public CommonAppStateChangesMessage(AppStageChangedType typeOfMessage, object sender) : base(sender)
        {
            this.Type = typeOfMessage;
        }
    }
}
