/*
 * Shows the list of orders as a fragment that delegates its views to an OrdersListViewManager.
 * OnCreateView may first reinitialize the view model. It then builds the adapter, lets the manager
 * inflate and wire the list, and binds the manager's refresh state and commands to the view model.
 * OnDestroyView hands teardown to the manager.
 */
using Dorsaro.Droid.Common.Views.OrdersList;
using Android.OS;
using Android.Views;
using Dorsaro.Droid.Common;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Views.Fragments;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.OrdersListView
{
  [Android.Runtime.Register("patientsdroid.views.OrdersListView")]
  public class OrdersListView : BaseGenericPatientFragment<ICommonOrdersListViewModel>
  {
    /// <summary>
    /// A new manager replaces this one on every OnCreateView.
    /// </summary>
    public OrdersListViewManager<CommonOrdersListViewModel> OrdersListViewManager;

    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      MustInitializeVm = true;
      HasOptionsMenu = true;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      base.OnCreateView(inflater, container, savedInstanceState);

      // The flag is set only in OnCreate and cleared here, so the view model is reinitialized on
      // the first view of each fragment instance. A view recreated later, such as after a return
      // from the back stack, skips OnNavigatedTo and keeps the current page.
      if (MustInitializeVm)
      {
        (ViewModel as IOnNavigatedTo)?.OnNavigatedTo();
        ViewModel?.Filter?.ResetCurrentPage();
        MustInitializeVm = false;
      }

      var adapter = new OrdersRecyclerViewWithHeaderAdapter((IMvxAndroidBindingContext)BindingContext);
      adapter.CreateBindingsSet();

      OrdersListViewManager = new OrdersListViewManager<CommonOrdersListViewModel>(adapter);

      var view = OrdersListViewManager.OnCreateView(RBindingInflate, inflater, container, savedInstanceState, this, Resource.Layout.common_card_recycler_view);

      var set = this.CreateBindingSet<OrdersListView, CommonOrdersListViewModel>();
      // The bindings target the manager, not the fragment, so refresh state and paging commands
      // are handled there.
      set.Bind(OrdersListViewManager).For(v => v.IsOnRefresh).To(vm => vm.IsRefreshing);
      set.Bind(OrdersListViewManager).For(v => v.GetMoreOrdersCommand).To(vm => vm.GetMoreOrdersCommand);
      set.Bind(OrdersListViewManager).For(v => v.RefreshCommand).To(vm => vm.RefreshCommand);
      set.Apply();

      return view;
    }

    #region OnDestroy

    public override void OnDestroyView()
    {
      OrdersListViewManager?.OnDestroyView();
      base.OnDestroyView();
    }

    #endregion
  }
}
