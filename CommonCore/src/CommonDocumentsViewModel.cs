/*
 * Shows the documents of one order. Prepare reads the patient and order details, plus a JSON list
 * of documents, from the navigation parameters. PresentPDFCommand takes a document and a language.
 * If the document has no URL, it shows a localized alert. Otherwise it builds a full PDF address
 * with GeneratePdfUrl, reports a "pdf" analytics event and navigates to the PDF viewer with the
 * address, order number and patient name.
 */
using CommonCore.Models;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using System;
using MvvmCross.Base;
using System.Collections.Generic;
using System.Threading.Tasks;
using CommonCore.ViewModels.Interface;
using MvvmCross.Commands;
using System.Collections.ObjectModel;
using Newtonsoft.Json;
using Microsoft.AppCenter.Analytics;

namespace CommonCore
{
    public class CommonDocumentsViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonDocumentsViewModel
    {
        protected ICommonUserDataService _userDataService;
        private ObservableCollection<OrderDocument> documentsList;

        public string OrderRequestNumber { get; set; }

        public string OrderRequestNumberFormatted { get; set; }

        public string PatientName { get; private set; }

        public string DateOfBirthAndGender { get; private set; }

        /// <summary>
        /// Puts the localized label, one space and OrderRequestNumberFormatted together. If the
        /// formatted number was never set, the result is the label followed by a trailing space.
        /// </summary>
        public string FormattedOrderRequestNumber
        {
            get
            {
                return CommonCoreApp.LocalizationProvider.GetText(LocFiles.P, LocKeys.COMMONORDERDETAILSVIEWMODEL, LocKeys.REQUESTNUMBER) + " " + this.OrderRequestNumberFormatted;
            }
        }
        public ObservableCollection<OrderDocument> DocumentsList
        {
            get { return documentsList; }
            set { documentsList = value; }
        }

        public CommonDocumentsViewModel(ICommonUserDataService userDataService)
        {
            this._userDataService = userDataService;
        }

        /// <summary>
        /// Every key is optional, and a missing key leaves its property unchanged. The keys are
        /// read in order inside one try block. An exception, such as invalid JSON in the documents
        /// metadata, is printed to the console and skips only the keys after the failing one. The
        /// documents list is read last, so bad JSON does not lose the patient or order fields.
        /// </summary>
        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);

            try
            {
                if (parameters.ContainsKey(Keys.Navigation.PatientKey))
                {
                    PatientName = parameters[Keys.Navigation.PatientKey];
                }

                if (parameters.ContainsKey(Keys.Navigation.PatientDateOfBirthAndGenderKey))
                {
                    DateOfBirthAndGender = parameters[Keys.Navigation.PatientDateOfBirthAndGenderKey];
                }

                if (parameters.ContainsKey(Keys.Navigation.OrderDetailsRequestNumberKey))
                {
                    OrderRequestNumber = parameters[Keys.Navigation.OrderDetailsRequestNumberKey];
                }

                if (parameters.ContainsKey(Keys.Navigation.OrderDetailsRequestNumberFormattedKey))
                {
                    OrderRequestNumberFormatted = parameters[Keys.Navigation.OrderDetailsRequestNumberFormattedKey];
                }

                if (parameters.ContainsKey(Keys.Navigation.DocumentsMetadataKey))
                {
                    DocumentsList = JsonConvert.DeserializeObject<ObservableCollection<OrderDocument>>(parameters[Keys.Navigation.DocumentsMetadataKey]);
                }
            }
            catch (Exception e) { Console.WriteLine(e); }
        }

        protected MvxAsyncCommand<Tuple<OrderDocument, CommonLanguages>> _presentPDFCommand;
        public MvxAsyncCommand<Tuple<OrderDocument, CommonLanguages>> PresentPDFCommand
        {
            get
            {
                if (_presentPDFCommand == null)
                {
                    // Item1 is the document and Item2 is the wanted PDF language. The work runs on
                    // a pool thread through Task.Run, so the alert is dispatched to the main
                    // thread explicitly.
                    _presentPDFCommand = new MvxAsyncCommand<Tuple<OrderDocument, CommonLanguages>>((orderDoc) =>

                        Task.Run(async () =>
                        {
                            var pdfUrl = orderDoc.Item1.DocumentURL;
                            if (string.IsNullOrEmpty(pdfUrl))
                            {
                                await MvvmCross.Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(() =>
                                MvvmCross.Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty,
                                                            CommonCoreApp.LocalizationProvider.GetText(LocFiles.OD,LocKeys.ORDERDETAILSVIEWMODEL, LocKeys.NOPDFAVAILABLE),
                                                            "OK",
                                                            null,
                                                            CommonCore.Common.Fonts.FruNBook));

                                // A null or empty document URL ends the command here, without
                                // analytics or navigation.
                                return;
                            }

                            string generatedPdfUrl = GeneratePdfUrl(pdfUrl, orderDoc.Item2);

                            var data = new Dictionary<string, string>();
                            // The same event name goes to the app's own analytics service and to
                            // App Center.
                            AnalyticsService.ReportEvent("pdf");
                            Analytics.TrackEvent("pdf");
                            data.Add(Keys.Navigation.UrlKey, generatedPdfUrl);
                            data.Add(Keys.Navigation.OrderNumberKey, this.OrderRequestNumber);
                            data.Add(Keys.Navigation.PatientKey, this.PatientName);

                            await NavigationService.Navigate<CommonPDFViewerViewModel, IDictionary<string, string>>(data);
                        }));
                }

                return _presentPDFCommand;
            }
        }

        /// <summary>
        /// Drops the last character of the REST base URI, then appends the document path and a
        /// pdfLang query. For example, base "B/" with path "/d" gives "B/d?pdfLang=" plus the
        /// language. When the language is Undefined, the patient's user language is used instead of
        /// the argument's culture.
        /// </summary>
        public virtual string GeneratePdfUrl(string pdfUrl, CommonLanguages pdfLanguage)
        {
            string fullUrl = MvvmCross.Mvx.IoCProvider.Resolve<ICommonGlobalSettings>().RestBaseUri.AbsoluteUri;
            fullUrl = fullUrl?.Substring(0, fullUrl.Length - 1);
            fullUrl = fullUrl + pdfUrl;

            fullUrl = pdfLanguage == CommonLanguages.Undefined ? fullUrl + "?pdfLang=" + _userDataService.PatientUserLanguage
                                                             : fullUrl + "?pdfLang=" + pdfLanguage.ToCultureInfo();
            return fullUrl;
        }
    }
}
