/*
 * Shows a lab result's history as a list and a chart, loaded from two URLs taken from navigation
 * parameters or passed to the by-link command. FetchHistoryData fetches each one on a worker
 * thread and wraps history items in row view models. It hands chart data to UpdateChartModel,
 * which builds a numeric or non-numeric chart model and publishes ChartModelUpdatedMessage saying
 * whether a chart exists. The tab commands and IsHistoryTab decide whether a new chart may switch
 * the visible tab. Leaving the screen asks for a store review at most once per UTC day.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Net;
using System.Threading.Tasks;
using System.Windows.Input;
using CommonCore.Common;
using CommonCore.Messages;
using CommonCore.Models;
using CommonCore.Models.ChartModel;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonResultHistoryViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonResultHistoryViewModel
    {
        readonly ICommonDataService _dataservice;
        readonly ICommonUserDataService _userDataService;
        readonly ICommonNavigationService _navigationService;
        readonly ICommonGlobalSettings _globalSettings;

        /// <summary>
        /// Reset to null at the start of each fetch so a skipped chart load does not see the
        /// previous response.
        /// </summary>
        private ChartResultItem chartResults;
        /// <summary>
        /// When a subclass sets these flags, navigating to the screen skips the reload and
        /// navigating from it skips the store review request.
        /// </summary>
        protected bool onNavigatedToCalled;
        protected bool onNavigatedFromCalled;

        private string _analysisHistoryUrl;

        private string _graphDataUrl;

        private bool _shouldShowChartTab;
        private bool _isOnlyOneItem;

        public override string ScreenName => "Result_History_Screen";

        public CommonResultHistoryViewModel(ICommonDataService dataservice, ICommonUserDataService userDataService, ICommonGlobalSettings globalSettings)
        {
            _dataservice = dataservice;
            _userDataService = userDataService;
            // The navigation service comes from the container instead of the constructor
            // parameters.
            _navigationService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();
            _globalSettings = globalSettings;
        }

        public bool ShouldShowChartTab
        {
            get => _shouldShowChartTab;
            private set
            {
                _shouldShowChartTab = value;
                RaisePropertyChanged(() => ShouldShowChartTab);
            }
        }

        /// <summary>
        /// A plain property with no change notification. The tab commands set it and
        /// UpdateChartModel reads it.
        /// </summary>
        public bool IsHistoryTab { get; set; }

        public bool IsOnlyOneItem
        {
            get => _isOnlyOneItem;
            set
            {
                _isOnlyOneItem = value;
                RaisePropertyChanged(() => IsOnlyOneItem);
            }
        }

        private bool _historyResultsTabIsBusy;

        public bool HistoryResultsTabIsBusy
        {
            get { return _historyResultsTabIsBusy; }
            private set
            {
                _historyResultsTabIsBusy = value;
                RaisePropertyChanged(() => HistoryResultsTabIsBusy);
            }
        }

        private bool _chartTabIsBusy;

        public bool ChartTabIsBusy
        {
            get { return _chartTabIsBusy; }
            private set
            {
                _chartTabIsBusy = value;
                RaisePropertyChanged(() => ChartTabIsBusy);
            }
        }

        private ICommand _showHistoryResultsTabCommand;

        public ICommand ShowHistoryResultsTabCommand
        {
            get
            {
                return _showHistoryResultsTabCommand ??
                      (_showHistoryResultsTabCommand = new MvxCommand(() =>
                      {
                          ShouldShowChartTab = false;
                          IsHistoryTab = true;
                      }));
            }
        }

        private ICommand _showChartTabCommand;

        public ICommand ShowChartTabCommand
        {
            get
            {
                return _showChartTabCommand ??
                      (_showChartTabCommand = new MvxCommand(() =>
                      {
                          ShouldShowChartTab = true;
                          IsHistoryTab = false;
                      }));
            }
        }

        private ObservableCollection<CommonResultHistoryRowViewModel> _results;
        public ObservableCollection<CommonResultHistoryRowViewModel> Results
        {
            get
            {
                return _results;
            }
            set
            {
                _results = value;
                RaisePropertyChanged(() => Results);
            }
        }


        private string _patientName;

        public string PatientName
        {
            get
            {
                return _patientName;
            }
            set
            {
                _patientName = value;
                RaisePropertyChanged(() => PatientName);
            }
        }

        private string _patientDoBAndGender;

        public string PatientDoBAndGender
        {
            get
            {
                return _patientDoBAndGender;
            }
            set
            {
                _patientDoBAndGender = value;
                RaisePropertyChanged(() => PatientDoBAndGender);
            }
        }

        private string _analysisName;

        public string AnalysisName
        {
            get
            {
                return _analysisName;
            }
            set
            {
                _analysisName = value;
                RaisePropertyChanged(() => AnalysisName);
            }
        }

        public BaseChartModel ChartModel { get; set; }

        public string UserLanguage
        {
            get { return _userDataService.DoctorsUserLanguage; }
        }

        bool _isRefreshing;

        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        IMvxCommand _refreshCommand;

        public IMvxCommand RefreshCommand
        {
            get
            {
                _refreshCommand = _refreshCommand ??
                    new MvxAsyncCommand(async () =>
                    {
                        // The guard drops a pull-to-refresh while one is already running. The
                        // finally block clears the flag even when the fetch throws.
                        if (!IsRefreshing)
                        {
                            IsRefreshing = true;
                            try
                            {
                                await ResultHistoryCommand.ExecuteAsync();
                            }
                            finally
                            {
                                IsRefreshing = false;
                            }
                        }
                    });

                return _refreshCommand;
            }
        }

        IMvxAsyncCommand<Tuple<string,string>> _refreshByLinkCommand;

        public IMvxAsyncCommand<Tuple<string,string>> RefreshByLinkCommand
        {
            get
            {
                _refreshByLinkCommand = _refreshByLinkCommand ??
                    new MvxAsyncCommand<Tuple<string,string>>(async param =>
                    {
                        // Uses the same IsRefreshing guard as RefreshCommand, so a refresh of
                        // either kind is ignored while the other is running.
                        if (!IsRefreshing)
                        {
                            IsRefreshing = true;
                            try
                            {
                                await ResultByLinkHistoryCommand.ExecuteAsync(param);
                            }
                            finally
                            {
                                IsRefreshing = false;
                            }
                        }
                    });

                return _refreshByLinkCommand;
            }
        }
        
        public override void Prepare(IDictionary<string, string> parameters)
        {
            base.Prepare(parameters);
            // Writes straight into the backing fields, so no property change is raised. A missing
            // key sets the field to null, because TryGetValue assigns the default value on
            // failure. A null dictionary is not handled here.
            parameters.TryGetValue(CommonCore.Common.Constants.AnalysisNameKey, out _analysisName);
            parameters.TryGetValue(CommonCore.Common.Constants.PatientKey, out _patientName);
            parameters.TryGetValue(CommonCore.Common.Constants.PatientDateOfBirthAndGenderKey, out _patientDoBAndGender);
            
            parameters.TryGetValue(CommonCore.Common.Constants.AnalysisHistoryURLMetadataKey, out _analysisHistoryUrl);
            parameters.TryGetValue(CommonCore.Common.Constants.GraphDataURLMetadataKey, out _graphDataUrl);
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();
            // Each arrival reloads both history and chart unless onNavigatedToCalled is set.
            // Execute does not wait for the async fetch to finish.
            if (onNavigatedToCalled) return;
            ResultHistoryCommand.Execute();
        }

        public override void OnNavigatedFrom()
        {
            base.OnNavigatedFrom();
            if (onNavigatedFromCalled) return;

            // A review is requested when none was ever recorded, or when the stored day differs
            // from today in UTC. Example: if yesterday is stored, it differs, so a review is
            // requested and today is stored. If today is stored, nothing happens.
            var latestStoreReviewRequestDate = _userDataService.GetLatestStoreReviewRequestDate();
            if (latestStoreReviewRequestDate == null)
            {
                Mvx.IoCProvider.Resolve<ICommonStoreApplicationReview>().RequestReview();
                _userDataService.SetLatestStoreReviewRequestDate(DateTime.UtcNow.Date);
                return;
            }

            var dayOfLatestStoreReviewRequest = latestStoreReviewRequestDate.Value;
            if (dayOfLatestStoreReviewRequest.CompareTo(DateTime.UtcNow.Date) != 0)
            {
                Mvx.IoCProvider.Resolve<ICommonStoreApplicationReview>().RequestReview();
                _userDataService.SetLatestStoreReviewRequestDate(DateTime.UtcNow.Date);
            }
        }

        private ObservableCollection<CommonResultHistoryRowViewModel> InitializeResults(List<ResultHistoryItem> results)
        {
            ObservableCollection<CommonResultHistoryRowViewModel> commonResultHistoryRowViewModels = new ObservableCollection<CommonResultHistoryRowViewModel>();
            // Null input yields an empty collection rather than null, so this method never returns
            // null.
            if (results == null) return commonResultHistoryRowViewModels;
            foreach (var itemResult in results)
            {
                var commonResultHistoryRowViewModel = new CommonResultHistoryRowViewModel
                {
                    ResultHistoryItem = itemResult
                };

                commonResultHistoryRowViewModels.Add(commonResultHistoryRowViewModel);
            }

            return commonResultHistoryRowViewModels;
        }

        IMvxAsyncCommand _resultHistoryCommand;
        public IMvxAsyncCommand ResultHistoryCommand => _resultHistoryCommand ??
                      (_resultHistoryCommand = new MvxAsyncCommand(async () =>
                      {
                          // Uses the URLs captured in Prepare. Either may be null, in which case
                          // that fetch is skipped.
                          await FetchHistoryData(_analysisHistoryUrl, _graphDataUrl);

                      }));



        IMvxAsyncCommand<Tuple<string, string>> _resultByLinkHistoryCommand;
        public IMvxAsyncCommand<Tuple<string, string>> ResultByLinkHistoryCommand => _resultByLinkHistoryCommand ??
                      (_resultByLinkHistoryCommand = new MvxAsyncCommand<Tuple<string, string>>(async (param) =>
                      {
                          // A null tuple leaves both URLs null, so nothing is fetched and only a
                          // chart availability message is published.
                          var analysisHistoryUrl = param?.Item1;
                          var graphDataUrl = param?.Item2;

                          await FetchHistoryData(analysisHistoryUrl, graphDataUrl);
                      }));


        private async Task FetchHistoryData(string analysisHistoryUrl, string graphDataUrl)
        {
            // All three busy flags are raised before any await and cleared in finally, whatever
            // the outcome.
            IsBusy = true;

            try
            {
                ChartTabIsBusy = true;
                HistoryResultsTabIsBusy = true;
                chartResults = null;
                
                // With no history URL the previous Results stay in place; a fetch replaces the
                // whole collection.
                if (!string.IsNullOrEmpty(analysisHistoryUrl))
                {
                        // Task.Run moves the data service call off the calling thread; its
                        // exceptions surface at this await.
                        var resultHistory = await Task.Run(async () =>
                        {
                            return await _dataservice.GetResultHistory(analysisHistoryUrl);
                        });
                        Results = InitializeResults(resultHistory);
                }
                

                if (!string.IsNullOrEmpty(graphDataUrl))
                {
                    // Chart failures of any kind are contained here: the error is logged,
                    // ChartModel is cleared and listeners are told no chart is available. The
                    // history list already loaded stays.
                    try
                    {
                        chartResults = await Task.Run(async () =>
                        {
                            return await _dataservice.GetChartResults(graphDataUrl);
                        });

                        UpdateChartModel(chartResults);
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(LogLevel.Error, ex, "Chart loading error");
                        ChartModel = null;
                        NotifyUiForChartDataSource();
                    }

                }
                else
                {
                    // chartResults was reset to null above, so this always takes the empty path.
                    // It republishes availability based on whatever ChartModel currently holds,
                    // possibly a model from an earlier load.
                    CheckForAvailableChartDataSource(chartResults);
                }
            }

            catch (WebException webException)
            {
                // Only a WebException from the history fetch reaches this handler, since chart
                // errors are caught above. Other exceptions from the history fetch leave the
                // method after finally runs.
                ShowConnectionErrorMessage();
            }
            finally
            {
                ChartTabIsBusy = false;
                HistoryResultsTabIsBusy = false;
                IsBusy = false;
            }
        }

        IMvxCommand _openPdfCommand;

        /// <summary>
        /// Bound with the PDF link as its parameter. A blank link shows a localized no-PDF alert
        /// instead of navigating.
        /// </summary>
        public IMvxCommand OpenPDFCommand => _openPdfCommand ??
                      (_openPdfCommand = new MvxCommand<string>(pdf =>
                      {
                          if(string.IsNullOrWhiteSpace(pdf))
                          {
                              var message = CommonCoreApp.LocalizationProvider.GetText(LocalizationTable.None, ScreenNames.OrderDetailsViewModel, CultureNames.NoPDFAvailable);
                              Mvx.IoCProvider.Resolve<INativeAlertDialogService>().ShowAlertDialog(string.Empty, message, buttonTextOk: "OK", fontAlert: Fonts.FruNBook);
                              return;
                          }

                          var PDFURLPath = _globalSettings.RestBaseUri.AbsoluteUri;
                          // The base URI's last character is dropped, so a base ending in a slash
                          // and a link starting with one join with a single slash.
                          PDFURLPath = PDFURLPath.Substring(0, PDFURLPath.Length - 1) + pdf;

                          var parameters = new Dictionary<string, string>();
                          // PatientKey carries the patient name, which the PDF viewer receives
                          // alongside the URL.
                          parameters.Add(Constants.PatientKey, PatientName);
                          parameters.Add(Constants.UrlKey, PDFURLPath);

                          _navigationService.Navigate<CommonPDFViewerViewModel, IDictionary<string, string>>(parameters);
                      }));

        private bool CheckForAvailableChartDataSource(ChartResultItem chartObj)
        {
            // A non-null item whose Results is null passes, because null == 0 is false under
            // lifted comparison. Only a null item or an empty list fails and triggers the
            // notification.
            if (chartObj == null || chartObj.Results?.Count == 0)
            {
                NotifyUiForChartDataSource();
                return false;
            }

            return true;
        }

        private void NotifyUiForChartDataSource()
        {
            // Availability is judged from the current ChartModel, not from the data just checked,
            // so callers must set or clear ChartModel before calling.
            var chartDataSourceAvailability = ChartModel != null;
            var message =
                new ChartModelUpdatedMessage(CommonCore.Common.Constants.ResultHistory, ChartModel,
                    chartDataSourceAvailability);
            Messenger.Publish(message);   
        }

        public void UpdateChartModel(ChartResultItem chartObj)
        {
            if (!CheckForAvailableChartDataSource(chartObj))
            {
                return;
            }
            
            // Any chart type other than Numeric gets the non-numeric model.
            if (chartObj.ChartType == ChartTypeEnum.Numeric)
            {
                ChartModel = new NumericChartModel();
            }
            else
            {
                ChartModel = new NonNumericChartModel();
            }
            
            ChartModel.GetDataSource(chartObj);
            IsOnlyOneItem = ChartModel.ChartDataSource.Count == 1;
            // While the history tab is selected, tab visibility is left alone, so new chart data
            // does not pull the user off the list. Otherwise the chart tab shows only when the
            // model has enough valid results.
            if (!IsHistoryTab)
            {
                ShouldShowChartTab = ChartModel.HasEnoughValidResults;
            }
            // Stripline limits are computed here only when the chart tab will be shown.
            if (ShouldShowChartTab)
            {
                ChartModel.CalculateStriplineLimitValues();
            }

            NotifyUiForChartDataSource();
        }

        /// <summary>
        /// The Results change is raised, but ChartModel is cleared without a property change or
        /// chart message.
        /// </summary>
        public void Clear()
        {
            Results = null;
            ChartModel = null;
        }
    }
}
