/*
 * Contract for checking for and installing app updates, and for checking and asking for
 * notification permission.
 */
using System;

namespace CommonCore
{
    public interface ICommonApplicationUpdateService
    {
        void DisplayNotificationPopupOnUpdate(string bodyMessage);

        void CheckForAppUpdates();

        void CheckAndAskForNotificationPermission(string bodyMessage, Action action = null);

        void InstallUpdate();

        bool CheckIfNotificationsAreEnabled();
    }
}
