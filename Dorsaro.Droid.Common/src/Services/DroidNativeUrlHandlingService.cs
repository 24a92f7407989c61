/*
 * Opens a URL in whatever app handles a view intent and, when no app can, shows a localized
 * two-button alert instead. OpenBrowser and the nested link movement method both check
 * EssentialService.IsIntentAvailable first. They share the same private popup helper, so every
 * failure path ends in the same alert. Both read VApplicationServices.CurrentActivity; when there
 * is no current activity, the availability check reports false and the popup path is taken.
 */
using Android.Content;
using Android.Net;
using Android.Util;
using CommonCore;
using CommonCore.Services.Interface;
using MvvmCross;
using Dorsaro.Droid.Common;
using Exception = System.Exception;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidNativeUrlHandlingService : ICommonNativeUrlHandlingService
    {
        public void OpenBrowser(string url)
        {
            try
            {
                // Any exception thrown while parsing the URL or starting the activity also leads
                // to the popup, through the catch blocks below.
                var uri = Android.Net.Uri.Parse(url);
                var intent = new Intent(Intent.ActionView, uri);
                var activity = VApplicationServices.CurrentActivity;

                if (EssentialService.IsIntentAvailable(intent))
                {
                    activity?.StartActivity(intent);
                }
                else
                {
                    DisplayNoBrowserPopup();
                }
            }
            catch (Java.Lang.Exception ex)
            {
                // The Java catch must come before the System.Exception one because
                // Java.Lang.Exception derives from System.Exception. A Java exception's message
                // may be null, hence the guard.
                DisplayNoBrowserPopup();
                if (ex.Message != null) Log.Info("Browser", ex.Message);
            }
            catch (Exception ex)
            {
                DisplayNoBrowserPopup();
                Log.Info("Browser", ex.Message);
            }
        }

        private static void DisplayNoBrowserPopup()
        {
            // All strings come from the localization provider; the cancel label is taken from the
            // LoginViewModel section. The alert has an empty title and no callback on either
            // button.
            var message = CommonCoreApp.LocalizationProvider.GetText("", "BrowserPopup", "NoBrowserFoundMessage");
            var buttonText = CommonCoreApp.LocalizationProvider.GetText("", "BrowserPopup", "ConfirmationButton");
            var buttonTextCancel = CommonCoreApp.LocalizationProvider.GetText("", "LoginViewModel", "ButtonCancel");
            Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, message, buttonText, buttonTextCancel, null, null);                        
        }

        public class MovementCheckHandled : Android.Text.Method.LinkMovementMethod
        {
            public override bool OnTouchEvent(Android.Widget.TextView widget,
                Android.Text.ISpannable buffer, Android.Views.MotionEvent e)
            {
                try
                {
                    // This probe URL is never opened. It only asks whether any activity can view
                    // an http link, which is taken to mean a browser is installed.
                    Intent webIntent = new Intent(Intent.ActionView);
                    webIntent.SetData(Android.Net.Uri.Parse("http://www.testBrowser.com"));

                    if (EssentialService.IsIntentAvailable(webIntent))
                    {
                        // With a browser present, the base class handles the touch and follows any
                        // tapped link span.
                        return base.OnTouchEvent(widget, buffer, e);
                    }
                    else
                    {
                        VApplicationServices.CurrentActivity?.RunOnUiThread(DisplayNoBrowserPopup);
                        // Returning true consumes the touch, so no link is followed while no
                        // browser is available.
                        return true;
                    }
                }
                catch (Java.Lang.Exception ex)
                {
                    VApplicationServices.CurrentActivity?.RunOnUiThread(DisplayNoBrowserPopup);
                    if (ex.Message != null) Log.Info("Browser", ex.Message);
                    return true;
                }
            }
        }
    }
}
