/*
 * Shows one lab order's details. Prepare reads the request number from the navigation parameters,
 * and OnNavigatedTo or a refresh runs GetOrderDetailsCommand, which fetches the order through
 * DataService and assigns OrderDetails. That setter calls SetOrderDetails, which rebuilds
 * LabResultsVMs as a flat list of row view models and feeds antibiogram items into the shared
 * Antibiogram model. The navigation and PDF commands build string-to-string parameter dictionaries
 * from the currently loaded OrderDetails, serializing complex values to JSON, so they read
 * whatever order was last assigned.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net.Http;
using System.Threading.Tasks;
using MvvmCross.Base;
using MvvmCross.Commands;
using CommonCore.ViewModels.Interface;
using System.Windows.Input;
using Newtonsoft.Json;
using CommonCore.Common;
using CommonCore.Services.Interface;
using CommonCore.Models;
using Microsoft.AppCenter.Crashes;
using MvvmCross;
using Microsoft.Extensions.Logging;
using Microsoft.AppCenter.Analytics;
using CommonCore.Messages;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonOrderDetailsViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonOrderDetailsViewModel
    {
        #region Fields
        protected readonly ICommonUserDataService UserDataService;
        protected readonly ICommonDataService DataService;
        protected readonly ICommonNavigationService CommonNavigationService;
        protected readonly ICommonAntibiogramService AntibiogramService;

        private ObservableCollection<OrderDocument> _documentsList = null;
        private ICommonResultHistoryViewModel _resultHistoryViewModel;
        private List<AntibiogramItem> _antibiogramObjectList;
        private AntibiogramModel _antibiogram = null;
        private bool _hasAnalyseComments;
        private bool _anyReportHasComments = false;
        private OrderDetails _orderDetails;
        private string _analyseComments;
        private bool _noOrderDetailsError = false;
        private bool _isRefreshing;
        #endregion

        public override string ScreenName => "Order_Details_Screen";

        public CommonOrderDetailsViewModel(ICommonDataService dataService, ICommonUserDataService userDataService, ICommonNavigationService commonNavigationService, ICommonAntibiogramService antibiogramService)
        {
            DataService = dataService;
            UserDataService = userDataService;
            CommonNavigationService = commonNavigationService;
            AntibiogramService = antibiogramService;
        }

		public override Func<string> ViewTitleFunc => () => CommonCoreApp.LocalizationProvider.GetText("",
					"ScreenTitle", "Order_Details_Screen");

        #region Properties
        public ObservableCollection<OrderDocument> DocumentsList
        {
            get => _documentsList;
            set
            {
                _documentsList = value;
                RaisePropertyChanged(nameof(DocumentsList));
            }
        }

        /// <summary>
        /// Resolved lazily from the IoC container on first read. If resolution throws, the error is
        /// logged and null is returned; because the field stays null, the next read tries again.
        /// </summary>
        public ICommonResultHistoryViewModel ResultHistoryViewModel
        {
            get
            {
                if (_resultHistoryViewModel == null)
                {
                    try
                    {
                        _resultHistoryViewModel = Mvx.IoCProvider.Resolve<ICommonResultHistoryViewModel>();
                    }
                    catch(Exception ex)
                    {
                        Logger.LogError("{EMessage}", ex.Message);
                    }
                }

                return _resultHistoryViewModel;
            }
        }

        public string OrderDetailRequestNumber { get; set; }

        public string OrderDetailRequestUrl { get; set; }

		public bool PresentedFromPushNotification { get; protected set; }

        /// <summary>
        /// The setter rebuilds the antibiogram grid. It takes pathogen headers from the whole list,
        /// then clears the previous antibiotics and data. It appends each item's antibiotics,
        /// passing null when an item is null, and finally builds Data from the accumulated
        /// antibiotic list. The value must be non-null for the foreach; the shown caller only
        /// assigns a non-empty list.
        /// </summary>
        public List<AntibiogramItem> AntibiogramObjectList
        {
            get => _antibiogramObjectList;
            set
            {
                _antibiogramObjectList = value;
                Antibiogram.PathogenHeaders = AntibiogramService.GetPathogenHeaders(_antibiogramObjectList);
                Antibiogram.AntibiogramsAntibioticsList.Clear();
                Antibiogram.Data.Clear();

                foreach (var item in _antibiogramObjectList)
                {
                    Antibiogram.AddAntibiotics(AntibiogramService.GetListOfAtibiotics(item?.AntibioticsList));
                }
                Antibiogram.GetAntibiogramData(Antibiogram.AntibiogramsAntibioticsList);
                RaisePropertyChanged(() => AntibiogramObjectList);
             }
        }

        /// <summary>
        /// Created on first read, so the getter never returns null even before any order has
        /// loaded.
        /// </summary>
        public AntibiogramModel Antibiogram
        {
            get
            {
                if (_antibiogram == null)
                {
                    _antibiogram = new AntibiogramModel();
                }

                return _antibiogram;
            }
            set
            {
                _antibiogram = value;
                RaisePropertyChanged(() => Antibiogram);
            }
        }

        public bool HasAnalyseComments
        {
            get => _hasAnalyseComments;
            private set
            {
                _hasAnalyseComments = value;
                RaisePropertyChanged(() => HasAnalyseComments);
            }
        }

        public bool AnyReportHasComments
        {
            get => _anyReportHasComments;
            private set
            {
                _anyReportHasComments = value;
                RaisePropertyChanged(() => AnyReportHasComments);
            }
        }

        public string PatientName => OrderDetails?.PatientName;

        public string DateOfBirthAndGender => OrderDetails?.DateOfBirthAndGender;

        /// <summary>
        /// The setter does not raise PropertyChanged itself; SetOrderDetails raises it for
        /// OrderDetails and LabResultsVMs after the rows are rebuilt.
        /// </summary>
        public OrderDetails OrderDetails
        {
            get => _orderDetails;
            set
            {
                _orderDetails = value;
                SetOrderDetails(_orderDetails);
            }
        }

        public string AnalyseComments
        {
            get => _analyseComments;
            set
            {
                _analyseComments = value;
                RaisePropertyChanged(() => AnalyseComments);
            }
        }

        public ObservableCollection<CommonBaseViewModel> LabResultsVMs { get; set; }

        public bool NoOrderDetailsError
        {
            get => _noOrderDetailsError;
            set
            {
                _noOrderDetailsError = value;
                RaisePropertyChanged(() => NoOrderDetailsError);
            }
        }

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set
            {
                _isRefreshing = value;
                RaisePropertyChanged(() => IsRefreshing);
            }
        }
        #endregion

        #region Navigation

        /// <summary>
        /// IsBusy is only true for the duration of this synchronous method. If the key is absent,
        /// OrderDetailRequestNumber keeps its previous value, which may be null.
        /// </summary>
        public override void Prepare(IDictionary<string, string> parameters)
        {
            IsBusy = true;
            base.Prepare(parameters);

            if (parameters.ContainsKey("OrderDetailsRequestNumberKey"))
            {
                OrderDetailRequestNumber = parameters["OrderDetailsRequestNumberKey"];
            }
            IsBusy = false;
        }

        /// <summary>
        /// Because this is async void, no exception could reach the caller, so failures are logged
        /// here. The finally block clears IsBusy even when the load throws.
        /// </summary>
        public override async void OnNavigatedTo()
        {
            try
            {
                base.OnNavigatedTo();
                IsBusy = true;
                await GetOrderDetailsCommand.ExecuteAsync();
            }
            catch (Exception ex)
            {
                Logger.LogError("{Message}", ex.Message);
            }
            finally
            {
                IsBusy = false;
            }
        }
        public override void OnNavigatedFrom()
        {
            base.OnNavigatedFrom();

            // Assigning null runs SetOrderDetails, which replaces LabResultsVMs with an empty
            // collection. Resetting the error flag keeps a previous failure from showing on the
            // next visit before its load finishes.
            OrderDetails = null;
            NoOrderDetailsError = false;
        }
        public override async Task OnLanguageChangedAsync(LanguageChangedMessage obj)
        {
            await base.OnLanguageChangedAsync(obj);
            // This only sets the flag; nothing in this class reloads data directly in response to
            // it.
            ShouldReloadData = true;
        }

        #endregion
        public void GoHome() {
            // SkipGoHome(false) is set before GoHome so the navigation service sees the flag when
            // handling the navigation.
            CommonNavigationService.SkipGoHome(false);
            CommonNavigationService.GoHome();
        }
        /// <summary>
        /// Resets the comment flag and replaces the row collection, then rebuilds rows when details
        /// are present. Any exception is sent to App Center Crashes with a tag and swallowed, so a
        /// failing order can leave LabResultsVMs partly filled. On null, AnalyseComments and
        /// HasAnalyseComments keep their old values.
        /// </summary>
        private void SetOrderDetails(OrderDetails details)
        {
            try
            {
                AnyReportHasComments = false;
                // LabResultsVMs is an auto-property with no notification, so it is replaced and
                // then announced explicitly with RaisePropertyChanged.
                LabResultsVMs = new ObservableCollection<CommonBaseViewModel>();

                if (details == null)
                {
                    RaisePropertyChanged(() => OrderDetails);
                    RaisePropertyChanged(() => LabResultsVMs);
                    return;
                }

                AnalyseComments = details.LabCommentsAsHtml;
                HasAnalyseComments = details.HasComments;

                CreateResultFromReportItems();

                RaisePropertyChanged(() => LabResultsVMs);
                RaisePropertyChanged(() => OrderDetails);
            }
            catch (Exception e)
            {
                var properties = new Dictionary<string, string> { { "CommonOrderDetails_Screen", "set_order_details_exception" } };
                Crashes.TrackError(e, properties);
            }
        }

        /// <summary>
        /// Walks the report items in order and emits rows in the same order. Each item produces its
        /// type-specific row, then an optional additional-reference comment row, then an optional
        /// lab-comment row, then its microbiology note rows. Antibiogram result items are collected
        /// and handed to AntibiogramObjectList once at the end.
        /// </summary>
        protected virtual void CreateResultFromReportItems()
        {
            // Clears the previous order's antibiogram data before new rows add legend entries.
            Antibiogram.CleanData();
            var antibiogramItems = new List<AntibiogramItem>();
            if (OrderDetails.ReportItems == null)
            {
                // A null list is replaced on the model itself, so the loop runs zero times and
                // later readers see an empty list.
                OrderDetails.ReportItems = new List<ReportItem>();
            }
            foreach (var reportItem in OrderDetails.ReportItems)
            {
                switch (reportItem.Type)
                {
                    case ItemType.PDFResult:
                        {
                            LabResultsVMs.Add(new CommonResultPDFViewModel(reportItem));
                            break;
                        }
                    case ItemType.AntibiogramHeader:
                        {
                            Antibiogram.ViewTitle = reportItem.Text;
                            // `continue` rather than `break`: a header only sets the title and
                            // skips all the comment and microbiology handling below for this item.
                            continue;
                        }

                    case ItemType.AntibiogramResult:
                        {
                            LabResultsVMs.Add(new CommonAntibiogramRowViewModel(reportItem.IsOldAnalysis));
                            antibiogramItems.Add(reportItem.AntibiogramItem);

                            Antibiogram.GenerateLegend(reportItem);
                            break;
                        }
                    default:
                        {
                            var result = new CommonLabResultViewModel(reportItem);
                            result.HasAntibiogram = OrderDetails.HasAntibiogram;
                            LabResultsVMs.Add(result);
                            break;
                        }
                }

                // Additional-reference comments are only shown for items without microbiology
                // notes. HasMultipleComments is true when the block below will also add a
                // lab-comment row. For example, an item with both kinds of comment yields two
                // comment rows, and the first is flagged.
                if (reportItem.HasAdditionalReferenceComment && !reportItem.HasMicrobiologyNotes)
                {
                    AnyReportHasComments = true;
                    if (reportItem.HasAdditionalReferenceComment)
                    {
                        AnyReportHasComments = true;
                        LabResultsVMs.Add(new CommonReportCommentViewModel()
                        {
                            LabComment = reportItem.AdditionalReferenceComment,
                            AdditionalReferenceValues = reportItem.AdditionalReferenceValues,
                            Level = reportItem.Level,
                            IsAdditionalReferenceComment = true,
                            HasMultipleComments = reportItem.HasAdditionalReferenceComment && reportItem.HasComments
                        });
                    }
                }

                if (reportItem.HasComments && !reportItem.HasMicrobiologyNotes)
                {
                    AnyReportHasComments = true;
                    var item = new CommonReportCommentViewModel
                    {
                        LabComment = reportItem.LabCommentsAsHtml,
                        Level = reportItem.Level
                    };
                    LabResultsVMs.Add(item);
                }
                // Comment notes become comment rows, and other notes become bacteria rows.
                // Microbiology items are excluded from the two comment blocks above, so this is
                // their only extra output.
                if (reportItem.HasMicrobiologyNotes)
                {
                    var lastResult = reportItem.Result;
                    foreach (var note in reportItem.MicrobiologyNotes)
                    {
                        if (note.IsMicrobiologyComment)
                        {
                            var commentVM = new CommonMicrobiologyCommentViewModel(note.MicrobiologyComment, false);
                            LabResultsVMs.Add(commentVM);
                        }
                        else
                        {
                            // A note whose Value equals the item's Result is skipped because the
                            // main row already shows it. A null Value always adds a row. For
                            // example, with Result and Value both null the test is !(true) ||
                            // true, so the row is added.
                            if (!(lastResult == note.Value) || note.Value == null)
                            {
                                var itemVM = new CommonMicrobiologyViewModel(note.BacteriaName, note.Value, note.PathogenNumberFormatted, false);
                                LabResultsVMs.Add(itemVM);
                            }
                        }
                    }
                }
            }
            // The setter runs only when there is at least one antibiogram result; otherwise
            // Antibiogram stays in its CleanData state.
            if (antibiogramItems.Count > 0)
            {
                AntibiogramObjectList = antibiogramItems;
            }
        }

        /// <summary>
        /// The base returns an empty list; subclasses override this to supply languages.
        /// </summary>
        protected virtual List<DocumentsLanguageModel> GetListOfLanguages() {
            return new List<DocumentsLanguageModel>();
        }

        /// <summary>
        /// Returns false only when the fetch or the assignment throws. The exception is reported to
        /// Crashes and logged first. A null result still returns true and leaves the row list
        /// empty. Exceptions inside SetOrderDetails are caught there, so they do not make this
        /// return false.
        /// </summary>
        protected virtual async Task<bool> GetOrderDetails()
        {
            try
            {
				OrderDetails = await DataService.GetOrderDetails(OrderDetailRequestNumber);
			}
			catch (Exception ex)
            {
                var properties = new Dictionary<string, string> { { "CommonOrderDetails_Screen", "get_order_details_exception" } };
                Crashes.TrackError(ex, properties);
                Logger.LogError("{Message}",ex.Message);
                return false;
            }
            return true;
        }

        #region Command
        private IMvxCommand _showAntibiogramCommand;
        public IMvxCommand ShowAntibiogramCommand => _showAntibiogramCommand ?? (_showAntibiogramCommand = new MvxCommand(() =>
                    {
                        // Navigation parameters are strings only, so the whole Antibiogram model
                        // is passed as JSON.
                        var parameters = new Dictionary<string,string>() { { "AntibiogramMetadataKey", JsonConvert.SerializeObject(Antibiogram)} };
                        CommonNavigationService.Navigate<CommonAntibiogramViewModel, IDictionary<string, string>>(parameters);
                    }));

        private IMvxAsyncCommand _getOrderDetailsCommand;
        /// <summary>
        /// Shared by OnNavigatedTo and the refresh command. The success flag from GetOrderDetails
        /// is turned directly into the error indicator.
        /// </summary>
        private IMvxAsyncCommand GetOrderDetailsCommand => _getOrderDetailsCommand ?? (_getOrderDetailsCommand = new MvxAsyncCommand(async () =>
                    {
                        var getOrderDetails = await GetOrderDetails();

                        NoOrderDetailsError = !getOrderDetails;
                    }));

        private IMvxAsyncCommand<ReportItem> _selectedAnalysisCommand;
        /// <summary>
        /// Runs on the thread pool. Each call resolves a fresh result-history view model rather
        /// than reusing the cached ResultHistoryViewModel property. Patient values come from the
        /// currently loaded OrderDetails.
        /// </summary>
        public IMvxAsyncCommand<ReportItem> SelectedAnalysisCommand => _selectedAnalysisCommand ?? (_selectedAnalysisCommand = new MvxAsyncCommand<ReportItem>((selectedItem) =>
                  {
                      return Task.Run(() =>
                      {
                          var parameters = new Dictionary<string, string>  {
                                                  { "AnalysisNameKey", selectedItem.Label },
                                                  { "PatientKey", OrderDetails.PatientName },
                                                  { "PatientDateOfBirthAndGenderKey", OrderDetails.DateOfBirthAndGender },
                                                  { "AnalysisHistoryURLMetadataKey", selectedItem.AnalysisHistoryLink },
                                                  { "GraphDataURLMetadataKey", selectedItem.GraphDataLink }
                                          };

                          var resultHistory = Mvx.IoCProvider.Resolve<ICommonResultHistoryViewModel>();
                          CommonNavigationService.Navigate(resultHistory, parameters);
                      });

                  }));

        private MvxCommand _refreshOrderDetailsCommand;

		public ICommand RefreshOrderDetailsCommand => _refreshOrderDetailsCommand ?? (_refreshOrderDetailsCommand = new MvxCommand(() =>
					{
						// Fire-and-forget on the thread pool. IsRefreshing is set true and then
						// false immediately, so the pull-to-refresh indicator is dismissed at once
						// and IsBusy shows progress during the reload instead.
						_ = Task.Run(async () =>
						  {
							  IsRefreshing = true;
							  IsRefreshing = false;
							  IsBusy = true;
							  await GetOrderDetailsCommand.ExecuteAsync();
							  IsBusy = false;
						  });

					}));

		private IMvxAsyncCommand _navigateToListOfDocuments;
		public IMvxAsyncCommand NavigateToListOfDocuments => _navigateToListOfDocuments ?? (_navigateToListOfDocuments = new MvxAsyncCommand(() =>
					{
						return Task.Run (() =>
						{
							var parameters = new Dictionary<string, string> {
											{ "PatientKey", OrderDetails.PatientName },
											{ "PatientDateOfBirthAndGenderKey", OrderDetails.DateOfBirthAndGender },
											{ "OrderDetailsRequestNumberFormattedKey", OrderDetails.RequestNumberFormatted },
											{ "OrderDetailsRequestNumberKey", OrderDetails.RequestNumber },
											{ "DocumentsMetadataKey", JsonConvert.SerializeObject(DocumentsList) }
							};

							var documents = Mvx.IoCProvider.Resolve<ICommonDocumentsViewModel>();
							CommonNavigationService.Navigate(documents, parameters);
						});

					}));
		private IMvxAsyncCommand _navigateToAllAnalysis;
		public IMvxAsyncCommand NavigateToAllAnalysis => _navigateToAllAnalysis ?? (_navigateToAllAnalysis = new MvxAsyncCommand(() =>
		{
			return Task.Run (() =>
			{
				var parameters = new Dictionary < string, string > {
											{ "PatientKey", OrderDetails.PatientName },
											{ "PatientDateOfBirthAndGenderKey", OrderDetails.DateOfBirthAndGender },
											{ "VioNumberKey", OrderDetails.VioNumber },
											{ "AllAnalysisRequestNumberKey", OrderDetails.AllAnalysisLink  },
							};

				var allAnalysis = Mvx.IoCProvider.Resolve<ICommonAllAnalysisViewModel>();
				CommonNavigationService.Navigate(allAnalysis, parameters);
			});

		}));

        protected MvvmCross.Commands.MvxAsyncCommand<Tuple<OrderDocumentType, CommonLanguages>> _presentPDFCommand;
        /// <summary>
        /// PDFOrder selects OrderPDFLink, and every other document type selects the cumulative
        /// link. A missing link shows an alert and stops. Otherwise the URL is built with the
        /// requested language, the choice is recorded with both the app's analytics service and App
        /// Center, and the PDF viewer opens.
        /// </summary>
        public virtual MvvmCross.Commands.MvxAsyncCommand<Tuple<OrderDocumentType, CommonLanguages>> PresentPDFCommand => _presentPDFCommand ?? (_presentPDFCommand = new MvvmCross.Commands.MvxAsyncCommand<Tuple<OrderDocumentType, CommonLanguages>>(
                    (type) =>
                    {
                        return Task.Run(async () =>
                        {
                            var pdfUrl = type.Item1 == OrderDocumentType.PDFOrder ? OrderDetails?.OrderPDFLink : OrderDetails?.OrderPDFCumulativeLink;

                            if(string.IsNullOrEmpty(pdfUrl))
                            {
                                // The work runs inside Task.Run, so the alert has to be marshalled
                                // back onto the main thread.
                                await Mvx.IoCProvider.Resolve<IMvxMainThreadAsyncDispatcher>().ExecuteOnMainThreadAsync(()=>
                                    {
                                        Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel", "NoPDFAvailable"), "OK", null, Fonts.FruNBook);
                                    });
                                return;
                            }

                            var parameters = new Dictionary<string, string>();

							var url = GeneratePdfUrl(pdfUrl, type.Item2);

                            AnalyticsService.ReportEvent( type.Item1 == OrderDocumentType.PDFOrder ? "pdf_nicht_kumulativ" : "pdf_kumulativ");

                            Analytics.TrackEvent(type.Item1 == OrderDocumentType.PDFOrder ? "pdf_nicht_kumulativ" : "pdf_kumulativ");

							parameters.Add("UrlKey", url);
                            parameters.Add("OrderNumberKey", OrderDetails?.RequestNumber);
                            parameters.Add("PatientKey", OrderDetails?.PatientName);
                            await NavigationService.Navigate<CommonPDFViewerViewModel, IDictionary<string, string>>(parameters);
                        });
                    }));

		/// <summary>
		/// Drops the last character of the base URI unconditionally, then appends pdfUrl. When the
		/// base ends in a slash and the link starts with one, exactly one slash is left between
		/// them. The language is appended with '&amp;', so pdfUrl must already carry a query
		/// string. Undefined uses the patient's stored language; any other value uses its culture
		/// form.
		/// </summary>
		public virtual string GeneratePdfUrl(string pdfUrl, CommonLanguages pdfLanguage)
		{
			var restUrl = Mvx.IoCProvider.Resolve<ICommonGlobalSettings>().RestBaseUri.AbsoluteUri;
			restUrl = restUrl?.Substring(0, restUrl.Length - 1);

			restUrl = restUrl + pdfUrl;

			if (pdfLanguage == CommonLanguages.Undefined)
			{
				restUrl += "&pdfLang=" + UserDataService.PatientUserLanguage;
			}
			else
			{
				restUrl += "&pdfLang=" + pdfLanguage.ToCultureInfo();
			}
			return restUrl;
		}

		#endregion
	}
}
