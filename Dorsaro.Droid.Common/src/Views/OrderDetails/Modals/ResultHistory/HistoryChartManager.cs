/*
 * The chart tab of a result's history. When the history view model reports its chart data, the
 * dialog's loader goes and the dialog shows the chart tab if the data makes a chart, else the
 * table tab. The chart view in the tab gets the model's points (values, or levels for a
 * non-numeric result), its vertical range and its reference strip lines.
 */
using System.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;
using Charts;
using CommonCore.Messages;
using CommonCore.Models.ChartModel;
using CommonCore.ViewModels.Interface;
using MvvmCross;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Plugin.Messenger;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory
{
    public class HistoryChartManager
    {
        private readonly CommonResultHistoryDialog _dialog;
        private MvxSubscriptionToken _chartUpdatedToken;
        private ICommonResultHistoryViewModel _resultHistoryViewModel;
        private ChartView _chart;

        public HistoryChartManager(CommonResultHistoryDialog dialog)
        {
            _dialog = dialog;
        }

        public void SetModel(IMvxAndroidBindingContext context, ICommonResultHistoryViewModel resultHistoryViewModel)
        {
            _resultHistoryViewModel = resultHistoryViewModel;
        }

        public void InitChart(View dialogView, Context context, IMvxAndroidBindingContext bindingContext, bool noGraph)
        {
            _chart = new ChartView(context);
            dialogView?.FindViewById<LinearLayout>(Resource.Id.historyChartLayout)?.AddView(_chart);
            _chartUpdatedToken = Mvx.IoCProvider.Resolve<IMvxMessenger>().SubscribeOnMainThread<ChartModelUpdatedMessage>(OnChartModelUpdated);
        }

        public void DestroyChart()
        {
            _chartUpdatedToken?.Dispose();
            _chartUpdatedToken = null;
        }

        private void OnChartModelUpdated(ChartModelUpdatedMessage message)
        {
            if (_resultHistoryViewModel == null)
                return;

            _dialog.LoaderVisibility(false);
            _dialog.ShouldShowGraphTab = message.ChartModel?.HasEnoughValidResults == true;

            if (_dialog.ShouldShowGraphTab)
                ShowChart(message.ChartModel);
        }

        private void ShowChart(BaseChartModel model)
        {
            var range = model.CalculateMinMaxBetweenStriplineAndData();
            _chart.Points = model.ChartDataSource.Select(p => (p.SampleDate, model.ChartType == ChartTypeEnum.NonNumeric ? p.LevelAsNumeric : p.ValueAsDouble)).ToList();
            _chart.Minimum = range.Min;
            _chart.Maximum = range.Max;
            _chart.StripLines = (model.ReferenceValues ?? new()).Where(r => !r.ReferenceValueIsNull).Select(r => (r.MinActualValues ?? range.Min, r.MaxActualValues ?? range.Max)).ToList();
        }
    }
}
