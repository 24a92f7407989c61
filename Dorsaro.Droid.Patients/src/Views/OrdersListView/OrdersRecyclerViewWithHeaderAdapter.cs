/*
 * Supplies the orders list adapter with this app's order header layout and order rows. Each row
 * shows the ordering doctor's name in a font chosen by the order's read flag.
 */
using Dorsaro.Droid.Common.Views.OrdersList;
using Android.App;
using Android.Views;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.OrdersListView
{
  #region Adapter

  public class OrdersRecyclerViewWithHeaderAdapter : CommonOrdersRecyclerViewWithHeaderAdapter<CommonOrdersListViewModel>
  {
    public OrdersRecyclerViewWithHeaderAdapter(IMvxAndroidBindingContext context) : base(context)
    {
    }

    public override OrderHeaderViewHolder InstantiateOrderHeaderViewHolder(IMvxAndroidBindingContext context, ViewGroup parent)
    {
      // Both arguments are the same layout, so whichever one RequestLayout picks, the header uses
      // common_component_order_header. A null Context yields a bare View, so a holder is still
      // returned.
      var resource = RequestLayout(Resource.Layout.common_component_order_header, Resource.Layout.common_component_order_header);
      var view = Context?.BindingInflate(resource, parent, false);
      return new OrderHeaderViewHolder(view ?? new View(Application.Context));
    }

    public override CommonOrderViewHolder InstantiateOrderViewHolder(View v)
    {
      return new OrderViewHolder(v);
    }
  }

  #endregion

  public class OrderViewHolder : CommonOrderViewHolder
  {
    public OrderViewHolder(View itemView) : base(itemView)
    {
    }

    public override void SetCustomModel(CommonOrderRowViewModel model)
    {
      if (OrderRowName != null)
      {
        // Any missing link from model to doctor leaves the name empty rather than failing.
        OrderRowName.Text = model?.OrderItem?.OrderingDoctor?.FullName ?? string.Empty;
        // Only Read == true takes the true font; false and a null order both take the false one.
        OrderRowName.Typeface = model?.OrderItem?.Read == true ? Common.Views.OrdersList.Helpers.BoolToLightBoldFont(true) : Common.Views.OrdersList.Helpers.BoolToLightBoldFont(false);
      }
    }
  }
}
