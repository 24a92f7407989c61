/*
 * Shows a lab result's history in a full-screen dialog, switching between a table and a chart with
 * two tab buttons. InitContext must run before the dialog is created: it stores the binding
 * context and the lab result, chooses which parent view model supplies the history, and rebuilds
 * the table and chart managers. OnCreateDialog finds the views, starts both managers, selects the
 * graph tab, and binds ResultHistoryViewModel one-way. Assigning that view model clears it, passes
 * it to both managers and runs its history command with the result's links. OnDestroyView unhooks
 * the buttons, tears down the chart and notifies the view model.
 */
using System;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Android.Widget;
using CommonCore;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Helpers;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory
{
    public class CommonResultHistoryDialog : BaseFullScreenDialog, IResultHistoryDialog
    {
        private IMvxAndroidBindingContext _context;
        protected internal TextView _analyseTitle;
        protected internal TextView AnalyseMeasure;
        public Button GraphButton;

        public Button TableButton;

        protected internal CommonLabResultViewModel _labResult;

        private bool _shouldShowGraphTab;

        /// <summary>
        /// True means the graph button is active in the medium font, the table button is inactive
        /// in the book font, the chart layout is visible and the table layout is gone; false
        /// reverses all four. Button styling is skipped without a graph button, but the layout
        /// visibility is always applied.
        /// </summary>
        public bool ShouldShowGraphTab
        {
            get => _shouldShowGraphTab;
            set
            {
                if (GraphButton != null)
                {
                    GraphButton.Activated = value;
                    GraphButton.Typeface = value ? FontHelper.FruNMedium : FontHelper.FruNBook;

                    if (TableButton != null)
                    {
                        TableButton.Activated = !value;
                        TableButton.Typeface = value ? FontHelper.FruNBook : FontHelper.FruNMedium;
                    }
                }

                _shouldShowGraphTab = value;

                if (_historyTableLayout != null)
                    _historyTableLayout.Visibility = _shouldShowGraphTab ? ViewStates.Gone : ViewStates.Visible;

                if (_historyChartLayout != null)
                    _historyChartLayout.Visibility = _shouldShowGraphTab ? ViewStates.Visible : ViewStates.Gone;
            }
        }

        private HistoryTableManager _historyTableManager;
        private HistoryChartManager _historyChartManager;

        private LinearLayout _historyTableLayout;
        private LinearLayout _historyChartLayout;
        private bool _isAllAnalyses;

        private ICommonResultHistoryViewModel _resultHistoryViewModel;
        public ICommonResultHistoryViewModel ResultHistoryViewModel
        {
            get
            {
                return _resultHistoryViewModel;
            }
            set
            {
                _resultHistoryViewModel = value;

                // The incoming view model is cleared before either manager gets it, so the
                // managers start from an empty model.
                if (_resultHistoryViewModel != null)
                {
                    _resultHistoryViewModel.Clear();
                    _historyTableManager.SetModel(_context, _resultHistoryViewModel);
                    _historyChartManager.SetModel(_context, _resultHistoryViewModel);
                }

                // Runs only for a non-null view model; the tuple is (history link, graph link),
                // and either can be null when no lab result or result is set.
                _resultHistoryViewModel?.ResultByLinkHistoryCommand?.ExecuteAsync(new Tuple<string, string>(
                    _labResult?.Result?.AnalysisHistoryLink, _labResult?.Result?.GraphDataLink));
            }
        }

        /// <summary>
        /// These managers have no lab result; InitContext replaces both.
        /// </summary>
        public CommonResultHistoryDialog(int layout) : base(layout, "ResultHistory_dialog")
        {
            _historyTableManager = new HistoryTableManager();
            _historyChartManager = new HistoryChartManager(this);
        }


        /// <summary>
        /// Must be called before OnCreateDialog. The isAllAnalyses flag selects
        /// CommonAllAnalysesViewModel instead of CommonOrderDetailsViewModel as the binding source.
        /// </summary>
        public void InitContext(IMvxAndroidBindingContext context, CommonLabResultViewModel labResult, bool isAllAnalyses)
        {
            _isAllAnalyses = isAllAnalyses;
            _context = context;
            SetContext(_context);
            _labResult = labResult;
            _historyTableManager = new HistoryTableManager(_labResult);
            _historyChartManager = new HistoryChartManager(this);
        }

        public override Android.App.Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = base.OnCreateDialog(savedInstanceState);
            SetTitle(CommonCoreApp.LocalizationProvider.GetText("", "OrderDetailsViewModel", "Analysis"));
            _analyseTitle = DialogView?.FindViewById<TextView>(Resource.Id.analyseTitle);
            AnalyseMeasure = DialogView?.FindViewById<TextView>(Resource.Id.analyseMeasure);
            if (_analyseTitle != null)
            {
                _analyseTitle.Text = _labResult?.Result?.Label ?? string.Empty;

            }

            if (AnalyseMeasure != null)
            {
                string? unit = _labResult?.Result?.Unit ?? string.Empty;
                AnalyseMeasure.Text = unit;

                // Only without a graph link is the unit label hidden when the unit is blank; with
                // a graph link its visibility stays as the layout defines it.
                if (string.IsNullOrEmpty(_labResult?.Result?.GraphDataLink))
                {
                    AnalyseMeasure.Visibility = string.IsNullOrWhiteSpace(unit) ? ViewStates.Gone : ViewStates.Visible;
                }
            }

            GraphButton = DialogView?.FindViewById<Button>(Resource.Id.graphButton);

            TableButton = DialogView?.FindViewById<Button>(Resource.Id.tableButton);

            _historyTableLayout = DialogView?.FindViewById<LinearLayout>(Resource.Id.historyTableLayout);
            _historyChartLayout = DialogView?.FindViewById<LinearLayout>(Resource.Id.historyChartLayout);

            // The last argument is true when the result has no graph link, for both the table and
            // the chart manager.
            _historyTableManager.InitTable(DialogView, Context, _context, string.IsNullOrWhiteSpace(_labResult?.Result?.GraphDataLink));
            _historyChartManager.InitChart(DialogView, Context, _context, string.IsNullOrWhiteSpace(_labResult?.Result?.GraphDataLink));

            if (TableButton != null)
            {
                TableButton.Text = CommonCoreApp.LocalizationProvider.GetText("", "ResultHistoryViewModel", "Table");
                // Adding a transparent tint leaves the buttons' own backgrounds unchanged, so the
                // Activated state alone marks the selected tab.
                TableButton.BackgroundTintMode = PorterDuff.Mode.Add;
                TableButton.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                TableButton.Click += TableButtonOnClick;
            }

            if (GraphButton != null)
            {
                GraphButton.Text = CommonCoreApp.LocalizationProvider.GetText("", "ResultHistoryViewModel", "Grafic");
                GraphButton.BackgroundTintMode = PorterDuff.Mode.Add;
                GraphButton.BackgroundTintList = ColorStateList.ValueOf(Color.Transparent);
                GraphButton.Click += GraphButtonOnClick;
            }

            // The loader is shown only when graph data is expected to be fetched.
            if (!string.IsNullOrEmpty(_labResult?.Result?.GraphDataLink))
            {
                LoaderVisibility(true);
            }

            // Set after the buttons and layouts are found, so the setter styles them; the graph
            // tab is selected even when there is no graph link.
            ShouldShowGraphTab = true;
            var bindingSetOwner = new BindingContextOwner(_context);

            // Both branches bind the same property; only the view model type that supplies it
            // differs.
            if (!_isAllAnalyses)
            {
                var set = bindingSetOwner
                    .CreateBindingSet<IMvxBindingContextOwner,
                        CommonOrderDetailsViewModel>();
                set.Bind(this).For(v => v.ResultHistoryViewModel).To(vm => vm.ResultHistoryViewModel)
                    .OneWay();
                set.Apply();
            }
            else
            {
                var set = bindingSetOwner
                    .CreateBindingSet<IMvxBindingContextOwner,
                        CommonAllAnalysesViewModel>();
                set.Bind(this).For(v => v.ResultHistoryViewModel).To(vm => vm.ResultHistoryViewModel)
                    .OneWay();
                set.Apply();
            }

            return dialog;
        }


        private void GraphButtonOnClick(object sender, System.EventArgs e)
        {
            ShouldShowGraphTab = true;
        }

        private void TableButtonOnClick(object sender, System.EventArgs e)
        {
            ShouldShowGraphTab = false;
        }




        public override void OnDestroyView()
        {
            if (TableButton != null)
            {
                TableButton.Click -= TableButtonOnClick;
            }

            if (GraphButton != null)
            {
                GraphButton.Click -= GraphButtonOnClick;
            }

            // The managers are never null here, because the constructor and InitContext both
            // create them.
            _historyChartManager.DestroyChart();
            _resultHistoryViewModel?.OnNavigatedFrom();
            base.OnDestroyView();
        }
    }
}
