/*
 * Opens a tapped result's history: InitContext gives context, result and all-analyses flag, then
 * Show displays it.
 */
using CommonCore.ViewModels.Implementation;
using MvvmCross.Platforms.Android.Binding.BindingContext;

namespace Dorsaro.Droid.Common.Views.OrderDetails.Modals.ResultHistory
{
    public interface IResultHistoryDialog
    {
        void InitContext(IMvxAndroidBindingContext context, CommonLabResultViewModel labResult, bool isAllAnalyses);

        void Show();
    }
}
