/*
 * Result history dialog that only supplies this app's
 * common_adapter_order_details_result_history_dialog layout to the shared base dialog.
 */
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.OrderDetails
{
  public class ResultHistoryDialog : Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory.CommonResultHistoryDialog
  {
    public ResultHistoryDialog() : base(Resource.Layout.common_adapter_order_details_result_history_dialog){}
  }
}
