/*
 * Shows a web page in a dialog with a title and an OK button that closes it. With credentials set
 * (SetAuth), the page is requested with HTTP basic authentication.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.OS;
using Android.Webkit;
using CommonCore;
using Dorsaro.Droid.Common.Services;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;

namespace Dorsaro.Droid.Common.Dialogs
{
    public class WebViewAlertDialog : DialogFragment
    {
        private readonly string _url;
        private readonly string _title;
        private string _authorization;

        public WebViewAlertDialog(string url, string title)
        {
            _url = url;
            _title = title;
        }

        public void SetAuth(string username, string password)
        {
            // Builds the header from "username:password" as UTF-8 in Base64; for "a" and "b" it
            // gives "Basic YTpi". It must be called before the dialog is created.
            _authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes($"{username}:{password}"));
        }

        public void Show()
        {
            VApplicationServices.DisplayDialog(this);
        }

        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var webView = new WebView(Activity);
            var headers = new Dictionary<string, string>();
            // Without SetAuth the page loads with no extra headers.
            if (_authorization != null)
            {
                headers.Add("Authorization", _authorization);
            }

            // The header goes only with this first request, not with pages the view opens after
            // it.
            webView.LoadUrl(_url, headers);

            return new AlertDialog.Builder(Activity)
                .SetTitle(_title)
                .SetView(webView)
                .SetPositiveButton(CommonCoreApp.LocalizationProvider.GetText("", "BrowserPopup", "ConfirmationButton"), null)
                .Create();
        }
    }
}
