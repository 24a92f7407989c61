/*
 * The rows of all the patient's analyses: the same rows as an order's results, from the all
 * analyses view model's AllAnalysisVMs, under the all analyses header.
 */
using Android.Views;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Views.OrderDetails;

namespace Dorsaro.Droid.Common.Views.AllAnalyses
{
    public abstract class CommonAllAnalysesViewAdapter : CommonOrdersDetailsRecyclerViewWithHeaderAdapter
    {
        protected CommonAllAnalysesViewAdapter(IMvxAndroidBindingContext context, string tag) : base(context, tag)
        {
        }

        protected override bool IsAllAnalyses => true;

        public abstract AllAnalysesHeaderViewHolder InitHeader(IMvxAndroidBindingContext context, ViewGroup parent);

        public override OrderDetailsHeaderViewHolder InitializeHeader(IMvxAndroidBindingContext context, ViewGroup parent)
        {
            return InitHeader(context, parent);
        }

        protected override void CreateBindings()
        {
            var set = new BindingContextOwner(Context).CreateBindingSet<BindingContextOwner, CommonAllAnalysesViewModel>();
            set.Bind(this).For(v => v.Items).To(vm => vm.AllAnalysisVMs).OneWay();
            set.Apply();
        }
    }
}
