/*
 * Builds the orders list screen for a fragment: the list of orders with its header, pull to
 * refresh (RefreshCommand) and loading the next page when the end of the list is reached
 * (GetMoreOrdersCommand).
 */
using System;
using System.Windows.Input;
using Android.OS;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Platforms.Android.Views.Fragments;

namespace Dorsaro.Droid.Common.Views.OrdersList
{
    public class OrdersListViewManager<TViewModel> where TViewModel : OrdersListBaseViewModel
    {
        private readonly CommonOrdersRecyclerViewWithHeaderAdapter<TViewModel> _adapter;
        private RecyclerView _recyclerView;
        private SwipeRefreshLayout _swipeRefreshLayout;
        private LinearLayoutManager _layoutManager;
        private bool _isOnRefresh;

        public OrdersListViewManager(CommonOrdersRecyclerViewWithHeaderAdapter<TViewModel> adapter)
        {
            _adapter = adapter;
        }

        public bool IsOnRefresh
        {
            get => _isOnRefresh;
            set
            {
                _isOnRefresh = value;
                if (_swipeRefreshLayout != null) _swipeRefreshLayout.Refreshing = _isOnRefresh;
            }
        }

        public ICommand GetMoreOrdersCommand { get; set; }

        public ICommand RefreshCommand { get; set; }

        public View OnCreateView(Func<LayoutInflater, ViewGroup, Bundle, int, int?, View> inflate, LayoutInflater inflater,
            ViewGroup container, Bundle savedInstanceState, MvxFragment fragment, int layout)
        {
            var view = inflate(inflater, container, savedInstanceState, layout, null);

            _recyclerView = view.FindViewById<RecyclerView>(Resource.Id.common_card_recycler_view_list);
            _swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.common_swipe_list_view_swiperefreshlayout);

            if (_swipeRefreshLayout != null) _swipeRefreshLayout.Refresh += SwipeRefreshLayoutOnRefresh;

            if (_recyclerView != null)
            {
                _layoutManager = new LinearLayoutManager(fragment.Context);
                _recyclerView.SetLayoutManager(_layoutManager);
                _recyclerView.SetAdapter(_adapter);
                _recyclerView.ScrollChange += RecyclerViewOnScrollChange;
            }

            return view;
        }

        public void OnDestroyView()
        {
            if (_swipeRefreshLayout != null) _swipeRefreshLayout.Refresh -= SwipeRefreshLayoutOnRefresh;
            if (_recyclerView != null) _recyclerView.ScrollChange -= RecyclerViewOnScrollChange;
        }

        private void SwipeRefreshLayoutOnRefresh(object sender, EventArgs e)
        {
            RefreshCommand?.Execute(null);
        }

        private void RecyclerViewOnScrollChange(object sender, View.ScrollChangeEventArgs e)
        {
            if (_layoutManager == null || !_adapter.ShowItems)
                return;

            var lastVisible = _layoutManager.FindFirstVisibleItemPosition() + _layoutManager.ChildCount;
            if (lastVisible >= _layoutManager.ItemCount)
            {
                GetMoreOrdersCommand?.Execute(null);
            }
        }
    }
}
