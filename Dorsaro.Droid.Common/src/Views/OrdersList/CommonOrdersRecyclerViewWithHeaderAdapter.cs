/*
 * Builds the order list's row views on CustomHeaderRecyclerViewAdapter, using the key "ORDER_LIST"
 * and the view types header, error, end and order row. CreateBindingsSet binds the adapter's Data,
 * ShowItems and QueryActive to a CommonOrdersListViewModel. OnCreateViewHolder gives each new
 * holder its own binding set against T and binds an order row's SetSelectedOrderCommand to T's
 * SelectedItemCommand. RequestLayout picks the compact or regular row layout by measuring a sample
 * text against a quarter of the usable screen width. Subclasses supply the concrete header and
 * order holders.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using CommonCore;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Converters;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Services;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
    public abstract class CommonOrdersRecyclerViewWithHeaderAdapter<T> : CustomHeaderRecyclerViewAdapter<OrderHeaderViewHolder, CommonOrderViewHolder, OrderErrorViewHolder, CommonOrderRowViewModel> where T : OrdersListBaseViewModel
    {
        public CommonOrdersRecyclerViewWithHeaderAdapter(IMvxAndroidBindingContext context) : base(context, "ORDER_LIST")
        {
        }

        public abstract CommonOrderViewHolder InstantiateOrderViewHolder(View v);

        public abstract OrderHeaderViewHolder InstantiateOrderHeaderViewHolder(IMvxAndroidBindingContext context, ViewGroup parent);

        public virtual void CreateBindingsSet()
        {
            var bindingContext = new BindingContextOwner(Context);
            var set = bindingContext.CreateBindingSet<IMvxBindingContextOwner, CommonOrdersListViewModel>();
            set.Bind(this).For(v => v.Data).To(vm => vm.Orders).OneWay();
            // ShowItems takes the negated NoOrder value, so the rows are shown only while the view
            // model reports orders.
            set.Bind(this).For(v => v.ShowItems).To(vm => vm.NoOrder).WithConversion(new BoolToNotBool()).OneWay();
            // No mode is given, so this binding uses MvvmCross's default mode rather than OneWay
            // like the two above.
            set.Bind(this).For(v => v.QueryActive).To(vm => vm.QueryActive);
            set.Apply();
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var bindingContext = new BindingContextOwner(Context);
            // A fresh binding set is created for every holder; each branch applies its own, except
            // the end branch, which adds no bindings.
            var set = bindingContext.CreateBindingSet<IMvxBindingContextOwner, T>();
            if (viewType == TypeHeader)
            {
                OrderHeaderViewHolder h = InstantiateOrderHeaderViewHolder(Context, parent);
                set.Apply();
                // Only the most recently created header holder is kept.
                HeaderViewH = h;
                return h;
            }
            else if (viewType == TypeError)
            {
                View e = this.Context.BindingInflate(Resource.Layout.view_orders_list_error, parent, false);
                TextView no_order_label = e.FindViewById<TextView>(Resource.Id.NoOrder);
                OrderErrorViewHolder errorHolder = new OrderErrorViewHolder(e);

                if (no_order_label != null)
                {
                    // The label text is looked up at creation time and is not updated afterwards.
                    no_order_label.Text = CommonCoreApp.LocalizationProvider.GetText(string.Empty, "OrdersListViewModel", "NoOrderMessage");
                    // The label's visibility follows JustNavigated through
                    // InvertedBoolToVisibility.
                    set.Bind(no_order_label).For(t => t.Visibility).To(vm => vm.JustNavigated).WithConversion(new InvertedBoolToVisibility());
                }

                set.Apply();
                return errorHolder;
            }
            else if (viewType == TypeEnd)
            {
                View end = this.Context.BindingInflate(Resource.Layout.view_orders_list_notfound, parent, false);
                OrdersNotFoundViewHolder eh = new OrdersNotFoundViewHolder(end);
                return eh;
            }
            else
            {
                // The layout is measured again for every order row that is created, so it reflects
                // the current activity's metrics.
                int p = this.RequestLayout(Resource.Layout.view_orders_list_row_small, Resource.Layout.view_orders_list_row);
                View v = this.Context.BindingInflate(p, parent, false);
                CommonOrderViewHolder vh = this.InstantiateOrderViewHolder(v);

                set.Bind(vh).For(orderViewHolder => orderViewHolder.SetSelectedOrderCommand).To(vm => vm.SelectedItemCommand).OneWay();
                set.Apply();
                return vh;
            }

        }

        /// <summary>
        /// Example: at density 3 the text size is 45 px; on a 1080 px wide screen with 72 px
        /// spacing, a quarter is (1080 − 144) / 4 = 234 px. If the sample text measures 250 px, the
        /// small layout is returned; if it measures 200 px, the large one is returned.
        /// </summary>
        protected int RequestLayout(int resourceSmall, int resourceLarge)
        {
            float? density = VApplicationServices.CurrentActivity?.Resources?.DisplayMetrics?.Density;
            var widthPixels = VApplicationServices.CurrentActivity?.Resources?.DisplayMetrics?.WidthPixels;
            var spacingPixels = Android.App.Application.Context.Resources?.GetDimensionPixelSize(Resource.Dimension.space_24dp);

            // If there is no current activity, or any metric or dimension is missing, the regular
            // layout is used.
            if (!density.HasValue || !widthPixels.HasValue || !spacingPixels.HasValue)
            {
                return resourceLarge;
            }

            // A 15 dp text size converted to pixels.
            float textSize = 15 * density.Value;

            Paint paint = new Paint();
            paint.TextSize = textSize;
            paint.SetTypeface(FontHelper.FruNMedium);

            float testTextWidth = paint.MeasureText("Provisorish ..");
            float partWidth = (widthPixels.Value - (2 * spacingPixels.Value)) / 4.0f;

            if (partWidth < testTextWidth)
            {
                return resourceSmall;
            }
            else
            {
                return resourceLarge;
            }
        }
    }
}
