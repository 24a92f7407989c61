/*
 * Shows the patients list as a fragment: a swipe-to-refresh RecyclerView fed by a
 * header-and-footer adapter that binds to the patients view model itself. OnCreateView finds the
 * swipe layout and list, attaches the adapter, decoration and layout manager, and binds only
 * IsOnRefresh to the view model's IsRefreshing. A pull on the list and a call to OnRefresh both
 * run the view model's RefreshCommand, and OnDestroyView removes the swipe handler.
 */
using System;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using Android.Graphics;
using Android.OS;
using Android.Views;
using Dorsaro.Droid.Common;
using Dorsaro.Droid.Common.Adapters;
using Dorsaro.Droid.Common.Interfaces;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using PatientsCore.ViewModels.Implementation;
using PatientsCore.ViewModels.Interface;
using Resource = Dorsaro.Droid.Patients.Resource;

namespace Dorsaro.Droid.Patients.Views.PatientsList
{
  /// <summary>
  /// Header row holder with no fields; the IntPtr constructor lets the Xamarin runtime wrap an
  /// existing Java object.
  /// </summary>
  public class PatientsHeaderViewHolder : RecyclerView.ViewHolder
  {
    public PatientsHeaderViewHolder(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer) { }
    public PatientsHeaderViewHolder(View itemView) : base(itemView) { }
  }

  [Android.Runtime.Register("patientsdroid.views.PatientsListView")]
  public class PatientsListView : BaseGenericPatientFragment<IPatientsListViewModel>, IRefreshView
  {
    private SwipeRefreshLayout _swipeRefreshLayout;
    
    private RecyclerView _patientsRecyclerView;
    private LinearLayoutManager _layoutRecyclerViewLinearLayoutManager;
    private PatientsRecyclerViewWithHeaderAndFooterAdapter _patientsRecyclerViewWithHeaderAndFooterAdapter;
    private bool _isOnRefresh;

    /// <summary>
    /// The setter copies the value onto the spinner when the layout exists; the binding that drives
    /// it is applied after the layout is found.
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

    public override void OnCreate(Bundle savedInstanceState)
    {
      base.OnCreate(savedInstanceState);
      MustInitializeVm = true;
      HasOptionsMenu = true;
    }

    public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
    {
      base.OnCreateView(inflater, container, savedInstanceState);

      var view = RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.common_swipe_recycler_view_white_background);

      _swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.common_swipe_list_view_swiperefreshlayout);
      if (_swipeRefreshLayout != null)
        _swipeRefreshLayout.Refresh += SwipeRefreshLayoutOnRefresh;

      _patientsRecyclerView = view.FindViewById<RecyclerView>(Resource.Id.common_swipe_recyclerview);

      _layoutRecyclerViewLinearLayoutManager = new LinearLayoutManager(Context);

      _patientsRecyclerViewWithHeaderAndFooterAdapter = new PatientsRecyclerViewWithHeaderAndFooterAdapter((IMvxAndroidBindingContext)BindingContext);

      // PreventWhenEmpty holds back restoring the scroll position until the adapter has items; the
      // policy is set only when the binding exposes it.
      if (RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty != null)
        _patientsRecyclerViewWithHeaderAndFooterAdapter.SetStateRestorationPolicy(RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty);

      if (_patientsRecyclerView != null)
      {
        _patientsRecyclerView.SetAdapter(_patientsRecyclerViewWithHeaderAndFooterAdapter);
        _patientsRecyclerView.AddItemDecoration(new PatientItemDecoration());

        _patientsRecyclerViewWithHeaderAndFooterAdapter.NotifyDataSetChanged();

        _patientsRecyclerView.SetLayoutManager(_layoutRecyclerViewLinearLayoutManager);

        // A zero change duration makes item change updates appear at once, without the default
        // change animation.
        var itemAnimator = _patientsRecyclerView.GetItemAnimator();
        if (itemAnimator != null) itemAnimator.ChangeDuration = 0;
      }

      var set2 = this.CreateBindingSet<PatientsListView, PatientsListViewModel>();
      set2.Bind().For(v => v.IsOnRefresh).To(vm => vm.IsRefreshing);
      set2.Apply();

      return view;
    }

    #region OnRefresh

    /// <summary>
    /// IRefreshView entry point; it passes this view as the command parameter, while the swipe
    /// handler passes null.
    /// </summary>
    public void OnRefresh()
    {
      ViewModel.RefreshCommand.Execute(this);
    }

    #endregion
    #region OnDestroyView

    /// <summary>
    /// Removes the handler added in OnCreateView before the base tears down the view.
    /// </summary>
    public override void OnDestroyView()
    {
      if (_swipeRefreshLayout != null)
        _swipeRefreshLayout.Refresh -= SwipeRefreshLayoutOnRefresh;

      base.OnDestroyView();
    }

    #endregion

    #region SwipeRefresh

    private void SwipeRefreshLayoutOnRefresh(object sender, EventArgs e) {
      ViewModel?.RefreshCommand.Execute(null);
    }
    
    #endregion
  }

  /// <summary>
  /// The empty OnDrawOver draws nothing over the rows, and no item offsets are overridden, so rows
  /// get no added spacing.
  /// </summary>
  public class PatientItemDecoration : RecyclerView.ItemDecoration
  {
    public override void OnDrawOver(Canvas c, RecyclerView parent, RecyclerView.State state)
    {

    }
  }
}
