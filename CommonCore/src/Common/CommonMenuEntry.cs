/*
 * Describes one sidebar entry: the item it stands for, its title key, and the command run when it
 * is selected.
 */
using System.Windows.Input;

namespace CommonCore.Common
{
    public enum SideBarEnum
    {
        LogOut,
        Settings,
        DoctorsList,
        About,
        PushSettings,
        Viomecum,
        Counselor,
        Location,
        LogInMethode,
        NotificationSettings,
        FindMyDoctor,
        AccessPerrmission,
        ContactFaq,
        MyAccount
    }

    public class CommonMenuEntry
	{
        private SideBarEnum _sideBarEnum;
        private string _title;

        public SideBarEnum SideBarEnum
        {
            get { return _sideBarEnum; }
        }

        public string Title
        {
            // Looked up on every read, so the title follows a language change without rebuilding
            // the entry.
            get { return CommonCoreApp.LocalizationProvider.GetText("", "SidebarViewModel", _title); }
        }

        public ICommand Command { get; }

        /// <summary>
        /// An entry built without sideBarEnum reports LogOut.
        /// </summary>
        public CommonMenuEntry(string title , ICommand command, SideBarEnum sideBarEnum = SideBarEnum.LogOut)
        {
            _title = title;
            _sideBarEnum = sideBarEnum;
            Command = command;
        }
    }
}
