/*
 * Shows one order's details as a fragment: a RecyclerView with a header row, swipe-to-refresh, and
 * a floating button that opens the order's PDF documents. OnCreateView builds the widgets, adds
 * the button and attaches the adapter. It then binds IsOnRefresh, DocumentsList and
 * RefreshOrderDetailsCommand to the view model, and the view model's changes arrive through those
 * property setters. A swipe runs the bound refresh command, a button click opens a PdfFilesDialog
 * over the same binding context, and OnDestroyView removes both handlers.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Google.Android.Material.FloatingActionButton;
using Dorsaro.Droid.Common;
using Dorsaro.Droid.Common.Dialogs;
using Dorsaro.Droid.Common.Helpers;
using Dorsaro.Droid.Common.Views.OrderDetails;
using CommonCore;
using CommonCore.Models;
using CommonCore.ViewModels.Implementation;
using CommonCore.ViewModels.Interface;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.Platforms.Android.Presenters.Attributes;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.OrderDetails
{
  public class OrderDetailsHeaderViewHolder : Dorsaro.Droid.Common.Views.OrderDetails.OrderDetailsHeaderViewHolder
  {
    /// <summary>
    /// Assigns AnalyseComments from this layout's comments view and relabels the all-analyses
    /// button with localized text.
    /// </summary>
    public OrderDetailsHeaderViewHolder(View itemView) : base(itemView)
    {
      AnalyseComments = itemView.FindViewById<TextView>(Resource.Id.common_order_details_header_comments);
      // The text the all-analyses screen has as its title, under the orders list's key.
      var allAnalysesButton = itemView.FindViewById<Button>(Resource.Id.common_order_details_header_all_analyses);
      // The button can be absent, for instance in the bare fallback View built by the adapter;
      // then no text is set.
      if (allAnalysesButton != null)
        allAnalysesButton.Text = CommonCoreApp.LocalizationProvider.GetText("", "OrdersListViewModel", "AllAnalyses");
    }
  }

  [Android.Runtime.Register("patientsdroid.views.OrderDetailsView")]
  public class OrderDetailsView : BaseGenericPatientFragment<ICommonOrderDetailsViewModel>
  {
    private RecyclerView _layoutRecyclerView;
    private SwipeRefreshLayout _swipeRefreshLayout;

    private LinearLayoutManager _layoutRecyclerViewLinearLayoutManager;
    private OrdersDetailsRecyclerViewWithHeaderAdapter _ordersListViewAdapter;
    private bool _isOnRefresh;
    private FloatingActionButton _documentsFab;
    private ICommand _refreshOrderDetailsCommand;
    private ObservableCollection<OrderDocument> _documentsList;

    /// <summary>
    /// Bound to IsRefreshing; the setter mirrors the value onto the swipe spinner, and the binding
    /// is applied only after the swipe layout is found.
    /// </summary>
    public bool IsOnRefresh
    {
      get => _isOnRefresh;
      set
      {
        _isOnRefresh = value;
        if (_swipeRefreshLayout != null)
          _swipeRefreshLayout.Refreshing = _isOnRefresh;
      }
    }

    /// <summary>
    /// Set by binding and read by the swipe handler, which passes null as the parameter; before the
    /// binding applies, a swipe runs nothing.
    /// </summary>
    public ICommand RefreshOrderDetailsCommand
    {
      get { return _refreshOrderDetailsCommand; }
      set
      {
        _refreshOrderDetailsCommand = value;
      }
    }

    /// <summary>
    /// The button shows only for a non-empty list: 3 documents give Visible, while null or 0 items
    /// give Gone. Visibility is recomputed only when the property is reassigned, not when items are
    /// added to the same collection.
    /// </summary>
    public ObservableCollection<OrderDocument> DocumentsList
    {
      get => _documentsList; set
      {
        _documentsList = value;
        if (_documentsFab != null)
          _documentsFab.Visibility = (_documentsList?.Count ?? 0) > 0 ? ViewStates.Visible : ViewStates.Gone;
      }

    }

    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      MustInitializeVm = true;
      HasOptionsMenu = true;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      base.OnCreateView(inflater, container, savedInstanceState);

      var view = RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.common_order_details_layout);

      // The button exists before the bindings apply, so the first bound DocumentsList finds it and
      // sets its visibility.
      AddFabToViewFab(Context, view);


      _layoutRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.common_card_recycler_view_list);
      _swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.common_swipe_list_view_swiperefreshlayout);
      if (_swipeRefreshLayout != null)
        _swipeRefreshLayout.Refresh += SwipeRefreshLayoutOnRefresh;

      _layoutRecyclerViewLinearLayoutManager = new LinearLayoutManager(Context);

      _ordersListViewAdapter = new OrdersDetailsRecyclerViewWithHeaderAdapter((IMvxAndroidBindingContext)BindingContext, "OrderDetails");

      // Applied only when the binding exposes the policy; PreventWhenEmpty delays restoring the
      // scroll position until the adapter has items.
      if (RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty != null)
        _ordersListViewAdapter.SetStateRestorationPolicy(RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty);

      if (_layoutRecyclerView != null)
      {
        // Uses the application context when the fragment has no Context.
        _layoutRecyclerView.AddItemDecoration(new OrderDetailsItemDecoration(Context ?? Application.Context));
        _layoutRecyclerView.SetAdapter(_ordersListViewAdapter);
        _ordersListViewAdapter.NotifyDataSetChanged();
        _layoutRecyclerView.SetLayoutManager(_layoutRecyclerViewLinearLayoutManager);
      }


      var set2 = this.CreateBindingSet<OrderDetailsView, CommonOrderDetailsViewModel>();
      set2.Bind().For(v => v.IsOnRefresh).To(vm => vm.IsRefreshing);
      set2.Bind().For(v => v.DocumentsList).To(vm => vm.DocumentsList);
      set2.Bind().For(v => v.RefreshOrderDetailsCommand).To(vm => vm.RefreshOrderDetailsCommand);
      set2.Apply();

      return view;
    }
    /// <summary>
    /// Builds the documents button in code. Because it is inflated without a parent, it needs
    /// explicit CoordinatorLayout parameters: bottom-centered, with a common_dp16 bottom margin and
    /// padding, where the int casts drop any pixel fraction. If the CoordinatorLayout is not found,
    /// the button is wired but never added.
    /// </summary>
    public void AddFabToViewFab(Context context, View view)
    {
      var inflater = LayoutInflater.From(context);
      _documentsFab = (FloatingActionButton)inflater?.Inflate(Resource.Layout.common_open_pdf_files_layout, null, false);

      var layoutParams = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.WrapContent, ViewGroup.LayoutParams.WrapContent)
      {
        Gravity = (int)(Android.Views.GravityFlags.Bottom | Android.Views.GravityFlags.Center)
      };

      layoutParams.BottomMargin = (int)Resources.GetDimension(Resource.Dimension.common_dp16);

      if (_documentsFab != null)
      {
        _documentsFab.LayoutParameters = layoutParams;
        _documentsFab.SetPadding((int)Resources.GetDimension(Resource.Dimension.common_dp16), 0, (int)Resources.GetDimension(Resource.Dimension.common_dp16), (int)Resources.GetDimension(Resource.Dimension.common_dp16));

        var coordinatorLayout = view.FindViewById<CoordinatorLayout>(Resource.Id.common_order_details_recycler_view_fab_coordinatorLayout);
        coordinatorLayout?.AddView(_documentsFab);

        _documentsFab.Click += FabOnClick;

        // On a first creation no list is bound yet, so the button starts hidden.
        _documentsFab.Visibility = (DocumentsList?.Count ?? 0) > 0 ? ViewStates.Visible : ViewStates.Gone;
      }
    }

    private void FabOnClick(object sender, EventArgs e)
    {
      var dialog = new PdfFilesDialog((IMvxAndroidBindingContext)BindingContext);
      dialog.Show();
    }

    /// <summary>
    /// Unsubscribes before base.OnDestroyView, mirroring OnCreateView, so the old views stop
    /// calling this fragment; a new view gets fresh subscriptions.
    /// </summary>
    public override void OnDestroyView()
    {
      if (_swipeRefreshLayout != null)
        _swipeRefreshLayout.Refresh -= SwipeRefreshLayoutOnRefresh;

      if (_documentsFab != null)
        _documentsFab.Click -= FabOnClick;

      base.OnDestroyView();
    }

    private void SwipeRefreshLayoutOnRefresh(object sender, EventArgs e)
    {
      RefreshOrderDetailsCommand?.Execute(null);
    }
  }


  #region Adapter

  public class OrdersDetailsRecyclerViewWithHeaderAdapter : CommonOrdersDetailsRecyclerViewWithHeaderAdapter
  {
    public OrdersDetailsRecyclerViewWithHeaderAdapter(IMvxAndroidBindingContext context, string tag) : base(context, tag) { }

    /// <summary>
    /// A null context falls back to a bare View on the application context, so a holder is always
    /// returned and the header's lookups find nothing.
    /// </summary>
    public override OrderDetailsHeaderViewHolder InitializeHeader(IMvxAndroidBindingContext context, ViewGroup parent)
    {
      var view = context?.BindingInflate(Resource.Layout.common_order_details_header, parent, false);
      return new OrderDetailsHeaderViewHolder(view ?? new View(Application.Context));
    }
  }

  #endregion
}
