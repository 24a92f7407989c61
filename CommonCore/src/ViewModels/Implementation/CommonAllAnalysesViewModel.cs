/*
 * Shows one order's analysis results for a patient as a flat list of row view models, plus an
 * antibiogram that can open on its own screen. Prepare stores the request URL and patient fields
 * from the navigation parameters. OnNavigatedTo then runs GetAllAnalysisCommand, which fetches an
 * OrderDetails through the data service and assigns it to AllAnalysis. That setter calls
 * SetAllAnalysis, which rebuilds AllAnalysisVMs from the report items and fills the shared
 * AntibiogramModel. The two commands that open child screens clear ShouldPerformNavigation before
 * leaving, so OnNavigatedFrom keeps NoDataForAllAnalyses when a child screen is opened.
 */
using CommonCore.Models;
using CommonCore.Services.Interface;
using CommonCore.ViewModels.Interface;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace CommonCore.ViewModels.Implementation
{
    public class CommonAllAnalysesViewModel : CommonBaseViewModel<IDictionary<string, string>>, ICommonAllAnalysisViewModel
    {
        protected readonly ICommonDataService _dataService;
        protected readonly ICommonNavigationService _navigationService;
        protected readonly ICommonAntibiogramService _antibiogramService;
        /// <summary>
        /// Only read in OnNavigatedTo; while it is true, the load on arrival is skipped.
        /// </summary>
        protected bool onNavigatedToCalled;

        public override string ScreenName => "AllAnalysis_Screen";

        public string PatientName { get; set; }

        public string DateOfBirthAndGender { get; set; }

        public string VioNumber { get; set; }

        /// <summary>
        /// Recomputed from VioNumber on each read.
        /// </summary>
        public string FormattedVioNumber => FormatHelper.ReturnVioNumberAsFormatedString(VioNumber);

        private bool _isVioNumberAvailable = true;
        public bool IsVioNumberAvailable
        {
            get => _isVioNumberAvailable;
            set
            {
                _isVioNumberAvailable = value;
                RaisePropertyChanged(() => IsVioNumberAvailable);
            }
        }

        public CommonAllAnalysesViewModel(ICommonDataService dataservice, ICommonNavigationService navigationService, ICommonAntibiogramService antibiogramService)
        {
            _dataService = dataservice;
            _navigationService = navigationService;
            _antibiogramService = antibiogramService;
        }

        public override Func<string> ViewTitleFunc => () => CommonCoreApp.LocalizationProvider.GetText("", "OrdersListViewModel", "AllAnalyses");

        public string AllAnalysisURL { get; set; }
        private bool _isBusy;
        /// <summary>
        /// Hides the base IsBusy so this class raises its own notification, then also sets
        /// base.IsBusy so the base's IsBusyChanged event still fires for listeners. Both values
        /// change only when the new value differs from this class's field.
        /// </summary>
        public new bool IsBusy
        {
            get => _isBusy;
            set
            {
                if (value != _isBusy)
                {
                    _isBusy = value;
                    RaisePropertyChanged(() => IsBusy);
                    base.IsBusy = value;
                }
            }
        }
        private List<AntibiogramItem> _antibiogramObjectList;
        public List<AntibiogramItem> AntibiogramObjectList
        {
            get { return _antibiogramObjectList; }
            set
            {
                // Each assignment rebuilds the whole antibiogram: headers come from the new list,
                // previous antibiotics and data are cleared, each item's antibiotics are added,
                // and the table data is then computed from the combined list. So when
                // SetAllAnalysis meets two antibiogram items, the model reflects only the last
                // one.
                _antibiogramObjectList = value;
                AntibiogramModel.PathogenHeaders = _antibiogramService.GetPathogenHeaders(_antibiogramObjectList);
                AntibiogramModel.AntibiogramsAntibioticsList.Clear();
                AntibiogramModel.Data.Clear();
                foreach (var item in _antibiogramObjectList)
                {
                    // A null entry passes a null antibiotics list to the service rather than
                    // failing here.
                    AntibiogramModel.AddAntibiotics(_antibiogramService.GetListOfAtibiotics(item?.AntibioticsList));
                }

                AntibiogramModel.GetAntibiogramData(AntibiogramModel.AntibiogramsAntibioticsList);
                RaisePropertyChanged(() => AntibiogramObjectList);
            }
        }

        private AntibiogramModel _antibiogramModel;
        public AntibiogramModel AntibiogramModel
        {
            get
            {
                // Created lazily so the list setter and SetAllAnalysis can use it before anything
                // has been assigned.
                if (_antibiogramModel == null)
                {
                    _antibiogramModel = new AntibiogramModel();
                }
                return _antibiogramModel;
            }
            set
            {
                _antibiogramModel = value;
                RaisePropertyChanged(() => AntibiogramModel);
            }
        }

        private OrderDetails _allAnalysis;
        public OrderDetails AllAnalysis
        {
            get { return _allAnalysis; }
            set
            {
                // Every assignment, including null or the same object, runs SetAllAnalysis and
                // rebuilds the row list.
                _allAnalysis = value;
                SetAllAnalysis(_allAnalysis);
            }
        }

        /// <summary>
        /// Replaced with a new collection on each rebuild rather than cleared, which is why
        /// SetAllAnalysis raises a change notification for it explicitly.
        /// </summary>
        public ObservableCollection<CommonBaseViewModel> AllAnalysisVMs { get; set; }

        private bool _noDataForAllAnalyses;
        public bool NoDataForAllAnalyses
        {
            get { return _noDataForAllAnalyses; }
            set
            {
                _noDataForAllAnalyses = value;
                RaisePropertyChanged(() => NoDataForAllAnalyses);
            }
        }

        private bool _isRefreshing;
        public bool IsRefreshing
        {
            get => _isRefreshing;
            set => SetProperty(ref _isRefreshing, value);
        }

        /// <summary>
        /// Set true by OnNavigatedTo and false by the two commands that open child screens;
        /// OnNavigatedFrom reads it.
        /// </summary>
        public bool ShouldPerformNavigation { get; set; }

        public override void Prepare(IDictionary<string, string> parameters)
        {
            // Each key is optional, and a missing key leaves its property as it was.
            IsBusy = true;
            base.Prepare(parameters);
            if (parameters.ContainsKey("AllAnalysisRequestNumberKey"))
                AllAnalysisURL = parameters["AllAnalysisRequestNumberKey"];
            if (parameters.ContainsKey("PatientKey"))
                PatientName = parameters["PatientKey"];
            if (parameters.ContainsKey("PatientDateOfBirthAndGenderKey"))
                DateOfBirthAndGender = parameters["PatientDateOfBirthAndGenderKey"];
            if (parameters.ContainsKey("VioNumberKey"))
                VioNumber = parameters["VioNumberKey"];
            IsBusy = false;
        }

        public override async void OnNavigatedTo()
        {
            // The base analytics report and title refresh run on every arrival, even when the load
            // below is skipped.
            base.OnNavigatedTo();
            if (onNavigatedToCalled)
                return;
            try
            {
                IsBusy = true;
                ShouldPerformNavigation = true;
                // Failures are logged here rather than rethrown because this method is async void,
                // so no caller can await it and observe the exception.
                await GetAllAnalysisCommand.ExecuteAsync();
            }
            catch (Exception databaseException)
            {
                Logger.Log(LogLevel.Error, databaseException.Message);
            }
            finally
            {
                // Clears busy state even after a failure.
                IsBusy = false;
            }
        }

        public override void OnNavigatedFrom()
        {
            base.OnNavigatedFrom();
            if (ShouldPerformNavigation)
            {
                // Leaving for any screen other than a child opened by this view model resets the
                // empty-state flag; returning from the antibiogram or history screen keeps it.
                NoDataForAllAnalyses = false;
            }
        }

        public override async Task OnLanguageChangedAsync(Messages.LanguageChangedMessage obj)
        {
            await base.OnLanguageChangedAsync(obj);
            // The base re-raises all bindings first; the data itself is only flagged for reload
            // here.
            ShouldReloadData = true;
        }


        private async Task<bool> GetAllAnalysis()
        {

            try
            {
                // Returns false only here; a completed load and a caught WebException both return
                // true.
                if (string.IsNullOrEmpty(AllAnalysisURL))
                {
                    return false;
                }

                InvokeOnMainThread(() => IsBusy = true);
                // Assigning the property triggers SetAllAnalysis, so the rows are rebuilt before
                // the next line runs.
                AllAnalysis = await _dataService.GetAllAnalysis(AllAnalysisURL);
                // Also resets the flag to false after a non-null result, which SetAllAnalysis
                // itself does not do.
                NoDataForAllAnalyses = AllAnalysis == null;
                InvokeOnMainThread(() => IsBusy = false);
            }
            catch (System.Net.WebException)
            {
                // When this exception occurs, the busy reset above is skipped;
                // GetAllAnalysisCommand clears IsBusy after this method returns. The message
                // appears only when the connectivity service reports no internet.
                ShowConnectionErrorMessage();
            }
            return true;
        }

        private void SetAllAnalysis(OrderDetails allAnalysis)
        {
            // Old antibiogram content is cleared first, so a result without antibiogram items
            // shows none from an earlier load.
            AntibiogramModel.CleanData();
            AllAnalysisVMs = new ObservableCollection<CommonBaseViewModel>();

            if (allAnalysis == null)
            {                
                RaisePropertyChanged(() => AllAnalysisVMs);
                NoDataForAllAnalyses = true;
                RaisePropertyChanged(() => NoDataForAllAnalyses);
                return;
            }

            // A missing item list is replaced by an empty one, giving an empty row list rather
            // than the no-data state.
            if (AllAnalysis.ReportItems == null)
                AllAnalysis.ReportItems = new List<ReportItem>();

            foreach (var result in AllAnalysis.ReportItems)
            {

                if (result.Type == ItemType.PDFResult)
                {
                    AllAnalysisVMs.Add(new CommonResultPDFViewModel(result));
                }
                else if (result.Type == ItemType.AntibiogramHeader)
                {
                    // A header only titles the antibiogram; continue skips the comment and note
                    // rows for it.
                    AntibiogramModel.ViewTitle = result.Text;
                    continue;
                }
                else if (result.Type == ItemType.AntibiogramResult)
                {
                    // A placeholder row marks where the antibiogram appears; its content comes
                    // from AntibiogramModel, filled by the setter on the next line.
                    AllAnalysisVMs.Add(new CommonAntibiogramRowViewModel(result.IsOldAnalysis));                    
                    // A single antibiogram is wrapped in a one-item list so the same setter
                    // handles both single and cumulative results.
                    AntibiogramObjectList = new List<AntibiogramItem>() { result.AntibiogramItem };

                    AntibiogramModel.GenerateLegend(result);
                }
                else if (result.Type == ItemType.CumulativeAntibiogramResult)
                {
                    AllAnalysisVMs.Add(new CommonAntibiogramRowViewModel(result.IsOldAnalysis));
                    AntibiogramObjectList = result.AntibiogramItemsList;

                    AntibiogramModel.GenerateLegend(result);
                }
                else
                {
                    // Any other item type becomes a plain lab result row.
                    AllAnalysisVMs.Add(new CommonLabResultViewModel(result));
                }

                // The additional reference comment row is added only when the item has no
                // microbiology notes; HasMultipleComments flags that a lab comment row also
                // follows it.
                if (result.HasAdditionalReferenceComment && !result.HasMicrobiologyNotes && result.HasAdditionalReferenceComment)
                {
                    var viewModel = new CommonReportCommentViewModel
                    {
                        LabComment = result.AdditionalReferenceComment,
                        AdditionalReferenceValues = result.AdditionalReferenceValues,
                        Level = result.Level,
                        IsAdditionalReferenceComment = true,
                        HasMultipleComments = result.HasAdditionalReferenceComment && result.HasComments
                    };
                    AllAnalysisVMs.Add(viewModel);
                }

                // Lab comments come after the reference comment and are also suppressed when
                // microbiology notes are present.
                if (result.HasComments && !result.HasMicrobiologyNotes)
                {
                    var viewModel = new CommonReportCommentViewModel();
                    viewModel.LabComment = result.LabCommentsAsHtml;
                    viewModel.Level = result.Level;
                    viewModel.IsOldAnalysis = result.IsOldAnalysis;
                    AllAnalysisVMs.Add(viewModel);
                }
                // Notes become rows in their stored order. A comment note always becomes a row,
                // while a value note is skipped when its Value equals the item's Result, unless
                // that value is null. For example, a Result of 3 with a note Value of 3 adds no
                // row, but a note Value of 4 does.
                if (result.HasMicrobiologyNotes)
                {
                    var resultVal = result.Result;
                    foreach (var note in result.MicrobiologyNotes)
                    {
                        if (note.IsMicrobiologyComment)
                        {
                            var viewModel = new CommonMicrobiologyCommentViewModel(note.MicrobiologyComment, result.IsOldAnalysis);
                            AllAnalysisVMs.Add(viewModel);
                        }
                        else if (resultVal != note.Value || note.Value == null)
                        {
                            var viewModel = new CommonMicrobiologyViewModel(note.BacteriaName, note.Value, note.PathogenNumberFormatted, result.IsOldAnalysis);
                            AllAnalysisVMs.Add(viewModel);
                        }
                    }
                }
            }
            // Notifications are raised once after the loop, so bindings see the finished list.
            RaisePropertyChanged(() => AllAnalysisVMs);
            RaisePropertyChanged(() => AllAnalysis);
        }

        private IMvxCommand _showAntibiogramCommand;
        /// <summary>
        /// Created once and reused. It serializes the current AntibiogramModel to JSON under the
        /// key that CommonAntibiogramViewModel.Prepare reads, so the antibiogram screen works on a
        /// deserialized copy. Clearing ShouldPerformNavigation first keeps the no-data flag when
        /// this screen is left.
        /// </summary>
        public IMvxCommand ShowAntibiogramCommand => (_showAntibiogramCommand = _showAntibiogramCommand ?? new MvxCommand(() =>
        {
            ShouldPerformNavigation = false;
            var parameterValues = new Dictionary<string, string>
            {
                { "AntibiogramMetadataKey", JsonConvert.SerializeObject(AntibiogramModel)}
            };
            _navigationService.Navigate<CommonAntibiogramViewModel, IDictionary<string, string>>(parameterValues);
        })
        );

        private IMvxAsyncCommand<ReportItem> _selectedAnalysisCommand;
        public IMvxAsyncCommand<ReportItem> SelectedAnalysisCommand
        {
            get
            {
                if (_selectedAnalysisCommand == null)
                {
                    _selectedAnalysisCommand = new MvxAsyncCommand<ReportItem>((selectedItem) =>
                    {
                        // The body runs on a thread pool thread via Task.Run.
                        return Task.Run(() =>
                        {
                            ShouldPerformNavigation = false;
                            var analysisDictionary = new Dictionary<string, string>();
                            // The five keys are distinct, so Add cannot throw for duplicates;
                            // selectedItem must be non-null. The patient fields passed on may be
                            // null if Prepare did not receive them.
                            analysisDictionary.Add("AnalysisNameKey", selectedItem.Label);
                            analysisDictionary.Add("AnalysisHistoryURLMetadataKey", selectedItem.AnalysisHistoryLink);
                            analysisDictionary.Add("GraphDataURLMetadataKey", selectedItem.GraphDataLink);
                            analysisDictionary.Add("PatientKey", PatientName);
                            analysisDictionary.Add("PatientDateOfBirthAndGenderKey", DateOfBirthAndGender);
                            // The history view model is resolved from the IoC container on each
                            // selection rather than taken from ResultHistoryViewModel below.
                            var vm = MvvmCross.Mvx.IoCProvider.Resolve<ICommonResultHistoryViewModel>();
                            _navigationService.Navigate(vm, analysisDictionary);
                        });
                    });
                }
                return _selectedAnalysisCommand;
            }
        }

        private ICommonResultHistoryViewModel _resultHistoryViewModel;
        public ICommonResultHistoryViewModel ResultHistoryViewModel
        {
            get
            {
                // A resolution failure is logged and null is returned; the field stays null, so
                // the next read tries again.
                if (_resultHistoryViewModel == null)
                {
                    try
                    {
                        _resultHistoryViewModel = MvvmCross.Mvx.IoCProvider.Resolve<ICommonResultHistoryViewModel>();
                    }
                    catch (Exception e)
                    {
                        Logger.LogError("{EMessage}", e.Message);
                    }
                }
                return _resultHistoryViewModel;
            }
        }

        MvxCommand _refreshAllAnalysisCommand;
        public System.Windows.Input.ICommand RefreshAllAnalysisCommand
        {
            get
            {
                if (_refreshAllAnalysisCommand == null)
                {
                    _refreshAllAnalysisCommand = new MvxCommand(() =>
                    {
                        // The command returns before the refresh finishes, and IsRefreshing is
                        // true while the load runs.
                        Task.Run(async () =>
                        {
                            IsRefreshing = true;
                            await GetAllAnalysisCommand.ExecuteAsync(null);
                            IsRefreshing = false;
                        });
                    });
                }
                return _refreshAllAnalysisCommand;
            }
        }

        IMvxAsyncCommand _getAllAnalysisCommand;
        public IMvxAsyncCommand GetAllAnalysisCommand
        {
            get
            {
                if (_getAllAnalysisCommand == null)
                {
                    // Busy state is set on the main thread around the load, and the bool from
                    // GetAllAnalysis is discarded. This end-of-load reset also covers the
                    // WebException path in GetAllAnalysis.
                    _getAllAnalysisCommand = new MvxAsyncCommand(async () =>
                    {
                        InvokeOnMainThread(() => IsBusy = true);
                        await GetAllAnalysis();
                        InvokeOnMainThread(() => IsBusy = false);
                    });
                }
                return _getAllAnalysisCommand;
            }
        }
    }
}
