/*
 * Opens a web page inside the app. On Android it navigates to a modal view model that receives the
 * URL in a dictionary under "UrlKey". On other platforms it shows a native web dialog on the main
 * thread.
 */
using System;
using System.Collections.Generic;
using CommonCore.Services;
using CommonCore.Services.Interface;
using MvvmCross;

namespace CommonCore
{
    public static class URLHelper
    {
        /// <summary>
        /// Because the method is async void, callers cannot await it, and an exception thrown
        /// during navigation is not returned to them.
        /// </summary>
        public static async void ShowPage(string url, string title)
        {
            var _commonNavigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            var _essentialService = Mvx.IoCProvider.Resolve<IEssentialService>();

            if (_essentialService.GetDevicePlatform() == Common.Platform.Android)
            {
                IDictionary<string, string> dictionary = new Dictionary<string, string>
                {
                { "UrlKey", url}
                };

                await _commonNavigationService.Navigate<ModalViewModal, IDictionary<string, string>>(dictionary);

                // The early return keeps Android from also showing the web dialog.
                return;
            }

            _essentialService.InvokeOnMainTread(() =>
            {
                var nativeAlertDialog = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();

                nativeAlertDialog.ShowWebDialog(url, string.Empty);
            });
        }
    }
}
