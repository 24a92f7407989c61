/*
 * Downloads a PDF from an authenticated URL into local storage and exposes the local path for
 * display. Setting URLPath, normally from Prepare's UrlKey, starts BeginPDFDownload without
 * awaiting it. The download rebuilds the HttpClient with the stored session cookies, Basic
 * credentials and an optional app identifier header, writes the response to a path derived from
 * Title, and then sets WasDownloaded. Failures go to HandleDownloadError, which offers retry or
 * close in a native dialog; its retry count is static and so shared by all instances. Leaving the
 * screen sets downloadCanceled and cancels pending requests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Input;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Services;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using Newtonsoft.Json;
using MvvmCross.Logging;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonPDFViewerViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonScreenViewModel
    {
        private ICommonUserDataService _userDataService;
        private ICommonNavigationService _navigationService;
        private readonly ICommonGlobalSettings _globalSettings;
        private readonly ICommonRestService _restService;
        private HttpClient _webClient;
        private readonly ICommonFileSystemHelperService _fileSystemHelperService;

        public override string ScreenName => "PDF_Screen";

        string _urlPath;
        public string URLPath
        {
            get => _urlPath;
            set
            {
                _urlPath = value;
                RaisePropertyChanged(() => URLPath);
                // Not awaited; BeginPDFDownload catches its own exceptions, so errors do not reach
                // this setter.
                BeginPDFDownload();
            }
        }

        string _localPath;
        public string LocalPath
        {
            get => _localPath;
            set { 
                _localPath = value;
                RaisePropertyChanged(() => LocalPath);
            }
        }

        public override Func<string> ViewTitleFunc
        {
            get { return () => CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel", "Title"); }
        }

        bool _wasDownloaded;
        public bool WasDownloaded
        {
            get => _wasDownloaded;
            set
            {
                _wasDownloaded = value;
                RaisePropertyChanged(() => WasDownloaded);
            }
        }

        bool downloadCanceled;

        /// <summary>
        /// Static, so consecutive failures are counted across every instance of this view model. It
        /// is reset to 0 after a successful download or once the retry limit is reached.
        /// </summary>
        static int _numberOfRetries = 0;

        private string orderNumber;
        private string patientName;

        public CommonPDFViewerViewModel(ICommonUserDataService userDataService, ICommonFileSystemHelperService fileSystemHelperService, ICommonNavigationService navigationService, ICommonGlobalSettings commonGlobalSettings, ICommonRestService restService) : base()
        {
            _userDataService = userDataService;
            _fileSystemHelperService = fileSystemHelperService;
            _navigationService = navigationService;
            _globalSettings = commonGlobalSettings;
            _restService = restService;
        }

        /// <summary>
        /// For example, order "A1" and patient "Doe" give "A1 - Doe", only the patient gives "Doe",
        /// and neither gives an empty title, so PrettyFileName becomes ".pdf".
        /// </summary>
        public string Title
        {
            get
            {
                var title = "";
                if(!string.IsNullOrWhiteSpace(orderNumber))
                {
                    title += orderNumber;
                    if(!string.IsNullOrWhiteSpace(patientName)) 
                    {
                        title += " - ";
                    }
                }
                if (!string.IsNullOrWhiteSpace(patientName))
                {
                    title += patientName;
                }
                return title;
            }
        }

        public string Username
        {
            get { return _userDataService.Username; }
        }
        public string Password
        {
            get { return _userDataService.Password; }
        }

        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);

            if (parameters.ContainsKey("OrderNumberKey"))
            {
                orderNumber = parameters["OrderNumberKey"];
            }
            if (parameters.ContainsKey("PatientKey"))
            {
                patientName = parameters["PatientKey"];
            }
            if (parameters.ContainsKey("UrlKey"))
            {
                // UrlKey is applied last because setting URLPath starts the download, and
                // orderNumber and patientName must already be set for Title to name the local
                // file.
                URLPath = parameters["UrlKey"];
            }
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Creates a plain client only if none exists; BeginPDFDownload replaces it with an
            // authenticated one anyway.
            if (_webClient == null)
                _webClient = new HttpClient();
        }

        public override void OnNavigatedFrom()
        {
            base.OnNavigatedFrom();

            // The flag stops the retry dialog for failures that happen after leaving the screen,
            // including those caused by the cancellation on the next line.
            downloadCanceled = true;
            _webClient?.CancelPendingRequests();
        }

        private ICommand _closeCommand;
        public ICommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new MvxCommand(() =>
                {
                    _navigationService.Close(this);
                }));
            }
        }

        public string PrettyFileName
        {
            get
            {
                return Title + ".pdf";
            }
        }
        public async Task BeginPDFDownload()
        {
            WasDownloaded = false;

            CookieContainer cookies = new CookieContainer();

            // With no stored cookie string the method returns without a request and without error
            // handling, and WasDownloaded stays false.
            if (!string.IsNullOrEmpty(_userDataService.CookiesString))
            {
                cookies.SetCookies(_globalSettings.Domain, _userDataService.CookiesString);
            }
            else
                return;

            HttpClientHandler cookiesHandler = new HttpClientHandler() { CookieContainer = cookies };

            // The previous client is disposed and replaced, so each attempt, including a retry, is
            // sent with freshly built headers.
            _webClient?.Dispose();
            _webClient = new HttpClient(cookiesHandler);
            _webClient.DefaultRequestHeaders.Add("Cookie", _userDataService.CookiesString);
            _webClient.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", _userDataService.Base64EncodedUsernameAndPassword(_userDataService.Username, _userDataService.Password));
            // The app identifier header is added only when its value is non-empty.
            if (!string.IsNullOrEmpty(_userDataService.AppIdentifier.Value))
                _webClient.DefaultRequestHeaders.Add(_userDataService.AppIdentifier.Key, _userDataService.AppIdentifier.Value);

            try
            {
                var response = await _webClient.GetAsync(new Uri(URLPath));
                Console.WriteLine("LOG" + response.StatusCode.ToString());
                Console.WriteLine("LOG" + response?.ToString());
                Console.WriteLine("LOG" + response.Content?.ToString());
                Console.WriteLine("LOG" + response.RequestMessage?.RequestUri?.ToString());

                // A non-success status is handled the same way as an exception, through the retry
                // dialog.
                if (!response.IsSuccessStatusCode)
                {
                    Logger.LogError($"PDF download error /// status:{response.StatusCode}");
                    await HandleDownloadError();
                    return;
                }

                // LocalPath is set before the file is written, so only WasDownloaded marks the
                // file as complete.
                LocalPath = _fileSystemHelperService.GetPdfPathAndFilename(Title);

                //writing to file
                using (var stream = await response.Content.ReadAsStreamAsync())
                {
                    _fileSystemHelperService.WriteStreamToFile(stream, LocalPath);
                }
                WasDownloaded = true;
                _numberOfRetries = 0;
            }
            catch (Exception ex)
            {
                await HandleDownloadError();

                Logger.LogError(ex, "PDF download error /// exception:");
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// Joins the parameters as key=value pairs separated by "&amp;" and inserts them as given,
        /// so {a:1, b:2} on a base URL gives the query "?a=1&amp;b=2".
        /// </summary>
        public Uri BuildUri(string baseUrl, Dictionary<string, string> queryParams = null)
        {
            var uriBuilder = new UriBuilder(baseUrl);

            if (queryParams != null)
            {
                var result = string.Join("&", queryParams.Select(x => x.Key + "=" + x.Value).ToArray());
                uriBuilder.Query = result;
            }

            return uriBuilder.Uri;
        }

       
        private async Task HandleDownloadError()
        {
            // Starting from 0, each of three consecutive failures raises the count and shows the
            // dialog. A fourth failure finds 3, resets the count and returns without a prompt.
            if (_numberOfRetries >= 3)
            {
                _numberOfRetries = 0;
                return;
            }
            _numberOfRetries++;

            if(!downloadCanceled)
            {
                var _essentialService = Mvx.IoCProvider.Resolve<IEssentialService>();
                INativeAlertDialogService _nativeAlertDialogService = Mvx.IoCProvider.Resolve<INativeAlertDialogService>();
                // The dialog is shown on the main thread because the download may finish on a
                // worker thread. Retry starts BeginPDFDownload again, and Cancel closes this
                // screen.
                _essentialService.InvokeOnMainTread(() => 
                {
                    _nativeAlertDialogService.ShowAlertDialog(CommonCoreApp.LocalizationProvider.GetText("", "BaseViewModel", "ThereIsAnIssue"),
                    CommonCoreApp.LocalizationProvider.GetText("", "BaseViewModel", "WantToRetry"), CommonCoreApp.LocalizationProvider.GetText("", "BaseViewModel", "Retry"), CommonCoreApp.LocalizationProvider.GetText("", "BaseViewModel", "Cancel"), async () => 
                    {
                        await BeginPDFDownload();
                    }, async () => 
                    {
                        await _navigationService.Close(this);
                    },
                    Fonts.FruNBook);
                });
                
            }
        }
    }
}
