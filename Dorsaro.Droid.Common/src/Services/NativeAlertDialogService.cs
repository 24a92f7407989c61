/*
 * Shows alert and web dialogs as dialog fragments through VApplicationServices.DisplayDialog. Each
 * interface method forwards to a static twin, so code without the container can show the same
 * dialogs. The contentStyle argument is never passed on. No dialog appears unless the current
 * activity passes DisplayDialog's checks.
 */
using System;
using CommonCore;
using Dorsaro.Droid.Common.Dialogs;

namespace Dorsaro.Droid.Common.Services
{
    public class NativeAlertDialogService : INativeAlertDialogService
    {
        public void ShowAlertDialog(string title, string bodyMessage, string buttonText, Action action, CommonCore.Common.Fonts contentStyle)
        {
            SShowAlertDialog(title, bodyMessage, buttonText, action);
        }

        public static void SShowAlertDialog(string title, string bodyMessage, string buttonText, Action action)
        {
            var dialogVC = new VAlertDialog(title, bodyMessage, buttonText, action);
            VApplicationServices.DisplayDialog(dialogVC);

        }

        public void ShowAlertDialog(string title, string bodyMessage, string buttonTextOk, string buttonTextCancel, Action actionOk, Action actionCancel, CommonCore.Common.Fonts contentStyle)
        {
            SShowAlertDialog(title, bodyMessage, buttonTextOk, buttonTextCancel, actionOk, actionCancel);
        }

        public static void SShowAlertDialog(string title, string bodyMessage, string buttonTextOk, string buttonTextCancel, Action actionOk, Action actionCancel)
        {
            var dialogVC = new VAlertDialog(title, bodyMessage, buttonTextOk, actionOk, buttonTextCancel, actionCancel);
            VApplicationServices.DisplayDialog(dialogVC);
            // Cancelable is set after the commit, which still works because the transaction is
            // applied later. As a result, the two-button and web dialogs cannot be dismissed by
            // the back button or an outside tap, while the single-button dialog keeps the default.
            dialogVC.Cancelable = false;
        }


        public void ShowWebDialog(string url, string title)
        {
            SShowWebDialog(url, title);
        }

        public static void SShowWebDialog(string url, string title)
        {
            var dialogVC = new WebViewAlertDialog(url, title);
            VApplicationServices.DisplayDialog(dialogVC);
            dialogVC.Cancelable = false;
        }

    }
}
