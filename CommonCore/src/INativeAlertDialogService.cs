/*
 * Contract for native dialogs with one or two buttons, each tied to an action and using the
 * FruNBook body font by default, plus a web dialog.
 */
using CommonCore.Common;
using System;

namespace CommonCore
{
    public interface INativeAlertDialogService
    {
        void ShowAlertDialog(string title, string bodyMessage, string buttonTextOk, Action action = null, Fonts fontAlert = Fonts.FruNBook);
        void ShowAlertDialog(string title, string bodyMessage, string buttonTextOk, string buttonTextCancel, Action actionOk, Action actionCancel = null, Fonts fontAlert = Fonts.FruNBook);
        void ShowWebDialog(string url, string title);
    }
}
