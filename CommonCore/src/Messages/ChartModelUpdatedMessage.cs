/*
 * Carries a chart model to MvvmCross messenger subscribers; IsDataReload is false unless the
 * sender passes true, and both properties stay publicly settable.
 */
using CommonCore.Models.ChartModel;
using MvvmCross.Plugin.Messenger;

namespace CommonCore.Messages
{
    public class ChartModelUpdatedMessage : MvxMessage
    {
        public BaseChartModel ChartModel { get; set; }

        public bool IsDataReload { get; set; }

        public ChartModelUpdatedMessage(object sender, BaseChartModel chartModel, bool isDataReload = false) : base(sender)
        {
            this.ChartModel = chartModel;
            this.IsDataReload = isDataReload;
        }
    }
}
