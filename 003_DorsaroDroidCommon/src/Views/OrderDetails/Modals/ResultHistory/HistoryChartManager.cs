/*
 * The chart tab of a result's history. When the history view model reports its chart data, the
 * dialog's loader goes and the dialog shows the chart tab if the data makes a chart, else the
 * table tab. (The chart itself is drawn by no one here.)
 */
using Android.Content;
using Android.Views;
using CommonCore.Messages;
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
        }
    }
}
