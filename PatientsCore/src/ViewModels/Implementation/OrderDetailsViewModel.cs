/*
 * Drives the patient app's order details screen. Prepare stores an order URL and a
 * push-notification flag, and GetOrderDetails then loads the order either from that URL or by
 * request number. When an order loads, it rebuilds the documents list with the PDF entry, whose
 * action is PresentPDFCommand. That command builds the full link through GeneratePdfUrl and opens
 * the PDF viewer. When the order reports a certificate, GetCovidCertificate builds an external
 * page address and opens it, and on iOS CreateResultFromReportItems adds a result row that runs
 * that command.
 */
using System;
using System.Net;
using System.Threading.Tasks;
using CommonCore;
using CommonCore.Common;
using CommonCore.Models;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Base;
using Microsoft.AppCenter.Analytics;
using MvvmCross.Commands;
using System.Collections.Generic;
using System.Net.Http;
using System.Collections.ObjectModel;
using System.Linq;

namespace PatientsCore.ViewModels.Implementation
{
    public class OrderDetailsViewModel : CommonOrderDetailsViewModel
    {
        private readonly IPatientDataService _patientDataService;
        private readonly IEssentialService _essentialService;
        /// <summary>
        /// Backing field copied from each loaded order; the setter raises a change notification on
        /// every assignment.
        /// </summary>
        private bool _isCovidCertificateAvailable;
        private IMvxAsyncCommand _getCovidCertificate;

        public OrderDetailsViewModel(IPatientDataService patientDataService,
            ICommonDataService dataService,
            ICommonUserDataService userDataService,
            ICommonNavigationService commonNavigationService,
            ICommonAntibiogramService antibiogramService,
            IEssentialService essentialService) : base(dataService, userDataService, commonNavigationService, antibiogramService)
        {
            _patientDataService = patientDataService;
            _essentialService = essentialService;
        }

        public bool IsCovidCertificateAvailable
        {
            get => _isCovidCertificateAvailable;
            private set
            {
                _isCovidCertificateAvailable = value;
                RaisePropertyChanged(() => IsCovidCertificateAvailable);
            }
        }

        /// <summary>
        /// The first tuple item (document type) is not read here; only the second, the requested
        /// language, is passed to GeneratePdfUrl.
        /// </summary>
        public override MvxAsyncCommand<System.Tuple<OrderDocumentType, CommonLanguages>> PresentPDFCommand
        {
            get
            {
                return _presentPDFCommand ??= new MvxAsyncCommand<Tuple<OrderDocumentType, CommonLanguages>>(type =>
                {
                    // The body runs on the thread pool, so the alert below has to be sent back to
                    // the main thread through the dispatcher.
                    return Task.Run(async () =>
                    {
	                    var url = OrderDetails?.OrderPDFLink;

	                    // A missing or empty link shows an alert and stops before any analytics
	                    // event or navigation.
	                    if(string.IsNullOrEmpty(url))
	                    {
							await Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
								{
                                    Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel", "NoPDFAvailable"), "OK");
                                });
		                    return;
	                    }

	                    // An Undefined language falls back to the user's language inside
	                    // GeneratePdfUrl.
	                    var fullPdfUrl = GeneratePdfUrl(url, type.Item2);

	                    var parameters = new Dictionary<string, string>();

	                    AnalyticsService.ReportEvent(@"pdf");
	                    Analytics.TrackEvent(@"pdf");
	                    parameters.Add("UrlKey", fullPdfUrl);
	                    // A null order leaves null values under these keys rather than omitting
	                    // them.
	                    parameters.Add("OrderNumberKey", OrderDetails?.RequestNumber);
	                    parameters.Add("PatientKey", OrderDetails?.PatientName);

	                    await NavigationService.Navigate<CommonPDFViewerViewModel, IDictionary<string, string>>(parameters);
                    });
                });
            }
        }

        public IMvxAsyncCommand GetCovidCertificate
        {
            get
            {
                return _getCovidCertificate ??= new MvxAsyncCommand(async () =>
                {
                    try
                    {
                        var settings = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>();
                        // Without a birth date and a request number there is nothing to build the
                        // address from, so the command returns silently and records no analytics.
                        if(string.IsNullOrEmpty(OrderDetails?.DateOfBirth) || string.IsNullOrEmpty(OrderDetails?.RequestNumber))
                        {
                            return;
                        }
                        
                        AnalyticsService.ReportEvent(@"covid_certificate");
                        Analytics.TrackEvent(@"covid_certificate");

                        var lang = UserDataService.PatientUserLanguage;
                        var receivedDate = PatientCoreApp.PatientAppLocalizationProvider.GetText("", "OrderDetailsViewModel", "CovidCertURL");
                        var dateOfBirth = OrderDetails?.DateOfBirth?.FormatPermissionBirthDate();
                        // Takes 8 characters starting at index 3, e.g. "ABC12345678X" gives
                        // "12345678"; a request number shorter than 11 characters throws, and the
                        // catch below logs it.
                        var reportID = OrderDetails?.RequestNumber.Substring(3, 8);

                        // The settings value is a composite format string: placeholder 0 gets the
                        // language, 1 the localized text, 2 the report ID and 3 the formatted
                        // birth date.
                        var url = string.Format(settings.CovidCertificateUri, lang, receivedDate, reportID, dateOfBirth);

                        var uri = new System.Uri(url);
                        // The page is opened only when the platform reports it can handle the URI.
                        if (await _essentialService.CanOpenAsync(uri))
                        {
                            await _essentialService.OpenAsync(uri);
                        }

                    }
                    catch(System.Exception e)
                    {
                        Logger?.Log(LogLevel.Error, e.Message);
                    }
                });
            }
        }

        //Get Order Details from URL
        public override void Prepare(IDictionary<string, string> parameters)
        {
            // The base class handles its parameters first; this override only adds the two keys
            // below.
            base.Prepare(parameters);
            if (parameters.ContainsKey("OrderDetailsURLKey"))
            {
                OrderDetailRequestUrl = parameters["OrderDetailsURLKey"];
            }

            // Only the presence of the key matters; its value is ignored.
            if (parameters.ContainsKey("IsFromPushNotification"))
            {
                PresentedFromPushNotification = true;
            }
        }

        protected override async Task<bool> GetOrderDetails()
        {
	        IsBusy = true;
			try
            {
                // A URL from Prepare takes priority; the request number is used only when no URL
                // was given.
                if (!string.IsNullOrEmpty(OrderDetailRequestUrl))
                {
                    OrderDetails = await _patientDataService.GetOrderDetailsFromURL(OrderDetailRequestUrl);

                }
                else
                {
                    OrderDetails = await DataService.GetOrderDetails(OrderDetailRequestNumber);
                }
                if(OrderDetails != null)
                {
                    IsCovidCertificateAvailable = OrderDetails.IsCovidCertificateAvailable;
	                // Rebuilt on every load, so it holds at most the single PDF entry and never
	                // keeps documents from an earlier order.
	                DocumentsList = new ObservableCollection<OrderDocument>();
	                if(!string.IsNullOrWhiteSpace(OrderDetails?.OrderPDFLink))
	                {
		                DocumentsList.Add(new OrderDocument { Title = CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel", "Status"), Type = OrderDocumentType.PDFOrder, LanguagesList = GetListOfLanguages(), Action = PresentPDFCommand, DocumentURL = OrderDetails.OrderPDFLink });
	                }

	                // Raised after the entry is added, so bindings see the filled list.
	                RaisePropertyChanged("DocumentsList");
                }
				else
                {
	                // A null order clears the busy flag and reports failure.
	                IsBusy = false;
	                return false;
                }
            }
            catch (WebException e)
            {
                Logger.LogError(e.Message);
                IsBusy = false;
                return false;
            }

            IsBusy = false;
            return true;
		}

		protected override void CreateResultFromReportItems()
        {
            base.CreateResultFromReportItems();
            // Reads OrderDetails directly, so this relies on an order having been loaded.
            if (OrderDetails.IsCovidCertificateAvailable &&
                _essentialService.GetDevicePlatform() == Platform.iOS)
            {
                // If LabResultsVMs is null nothing is added, but the change notification below is
                // still raised.
                LabResultsVMs?.Add(new CommonResultCovidViewModel
                {
                    CertificateRedirect = () => GetCovidCertificate.Execute()
                });

                RaisePropertyChanged("LabResultsVMs");
            }
        }

		/// <summary>
		/// Puts the user's current language first and the rest after it in English, German, French,
		/// Italian order; a French user gets French, English, German, Italian.
		/// </summary>
		protected override List<DocumentsLanguageModel> GetListOfLanguages()
		{
			var listOfLanguages = new List<DocumentsLanguageModel>();

			var currentUserLanguage = Mvx.IoCProvider.Resolve<IPatientUserDataService>().PatientUserLanguage;

			var defaultLanguageItem = CommonLanguagesMethodHelpers.FromCultureInfo(currentUserLanguage);

			var german = CommonCoreApp.LocalizationProvider.GetText("", "SettingsViewModel", "German");
			var english = CommonCoreApp.LocalizationProvider.GetText("", "SettingsViewModel", "English");
			var french = CommonCoreApp.LocalizationProvider.GetText("", "SettingsViewModel", "French");
			var italian = CommonCoreApp.LocalizationProvider.GetText("", "SettingsViewModel", "Italian");

			var messageBoxList = new List<DocumentsLanguageModel>
			{
				new DocumentsLanguageModel { LanguageAsString = english, Language = CommonLanguages.English },
				new DocumentsLanguageModel { LanguageAsString = german, Language = CommonLanguages.German },
				new DocumentsLanguageModel { LanguageAsString = french, Language = CommonLanguages.French },
				new DocumentsLanguageModel { LanguageAsString = italian, Language = CommonLanguages.Italy }
			};

			// If no entry matches the user's language, FirstOrDefault yields null and a null entry
			// is placed first.
			listOfLanguages.Add(messageBoxList.FirstOrDefault(i => i != null && i.Language == defaultLanguageItem));

			foreach (var listItem in messageBoxList)
			{
				if (listItem.Language != defaultLanguageItem)
					listOfLanguages.Add(listItem);
			}

			return listOfLanguages;
		}

		//Use link provided from API to obtain correct format pdf or with selected language
		public override string GeneratePdfUrl(string pdfUrl, CommonLanguages pdfLanguage)
        {
            var baseUrl = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>().RestBaseUri.AbsoluteUri;
            // Drops the final character, a trailing slash in AbsoluteUri, so that an API link
            // beginning with a slash joins cleanly: ".../api/" plus "/doc" gives ".../api/doc".
            baseUrl = baseUrl?.Substring(0, baseUrl.Length - 1);

            baseUrl += pdfUrl;
            // A query parameter always selects the language: the user's language for Undefined,
            // otherwise the culture of the chosen language.
            baseUrl = pdfLanguage == CommonLanguages.Undefined ? baseUrl + "?pdfLang=" + UserDataService.PatientUserLanguage : baseUrl + "?pdfLang=" + pdfLanguage.ToCultureInfo();
            return baseUrl;
        }
    }
}
