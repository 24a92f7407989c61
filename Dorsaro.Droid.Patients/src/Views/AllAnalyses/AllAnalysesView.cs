/*
 * Android fragment that shows the patient's analyses in a vertical RecyclerView with
 * pull-to-refresh, backed by CommonAllAnalysesViewModel. OnCreateView inflates the layout, sends
 * the swipe gesture to the view model's refresh command, and binds the view model's IsRefreshing
 * flag to IsOnRefresh, which drives the spinner. OnViewCreated then starts the initial load
 * through GetAllAnalysisCommand. The Refresh handler is attached in OnCreateView and detached in
 * OnDestroyView, so a destroyed layout does not keep calling into the fragment.
 */
using Android.OS;
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.SwipeRefreshLayout.Widget;
using CommonCore.ViewModels.Implementation;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using System;
using Dorsaro.Droid.Common.Views.OrderDetails;
using View = Android.Views.View;

namespace Dorsaro.Droid.Patients.Views.AllAnalyses
{
    [Register("patientsdroid.views.AllAnalysesView")]
    public class AllAnalysesView : BaseGenericPatientFragment<CommonAllAnalysesViewModel>
    {
        private RecyclerView _recyclerView;
        private SwipeRefreshLayout _swipeRefreshLayout;
        private LinearLayoutManager _layoutRecyclerViewLinearLayoutManager;
        private AllAnalysesViewAdapter _allAnalysesViewAdapter;
        private bool _isOnRefresh;

        /// <summary>
        /// Target of the binding from the view model's IsRefreshing. The setter stores the value
        /// even before the layout exists, but it only moves the spinner once _swipeRefreshLayout
        /// has been found.
        /// </summary>
        public bool IsOnRefresh
        {
            get => _isOnRefresh;
            set
            {
                _isOnRefresh = value;
                
                if (_swipeRefreshLayout != null)
                {
                    _swipeRefreshLayout.Refreshing = _isOnRefresh;
                }
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Set in OnCreate, which runs before OnCreateView, so the base fragment sees the flag
            // when the view is first created.
            MustInitializeVm = true;
            HasOptionsMenu = true;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            var view = this.RBindingInflate(inflater, container, savedInstanceState, Resource.Layout.view_all_analyses);

            _recyclerView = view.FindViewById<RecyclerView>(Resource.Id.view_all_analyses_RecyclerView);
            _swipeRefreshLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.view_all_analysis_swipeRefreshLayout);
            // The pull gesture forwards to RefreshAllAnalysisCommand. The handler is removed again
            // in OnDestroyView.
            _swipeRefreshLayout.Refresh += SwipeRefreshLayoutOnRefresh;

            _layoutRecyclerViewLinearLayoutManager = new LinearLayoutManager(Context);
            // The adapter gets this fragment's binding context, so its rows bind against the same
            // view model. The class name serves as its tag.
            _allAnalysesViewAdapter = new AllAnalysesViewAdapter((IMvxAndroidBindingContext)BindingContext, nameof(AllAnalysesView));

            // PreventWhenEmpty holds back the saved scroll position until the adapter has items,
            // so a restored position is not applied to an empty list before the data arrives.
            if (RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty != null)
            {
                _allAnalysesViewAdapter.SetStateRestorationPolicy(RecyclerView.Adapter.StateRestorationPolicy.PreventWhenEmpty);
            }

            if (_recyclerView != null)
            {
                // Falls back to the application context when the fragment has no Context.
                _recyclerView.AddItemDecoration(new OrderDetailsItemDecoration(Context ?? Android.App.Application.Context));
                _recyclerView.SetAdapter(_allAnalysesViewAdapter);
                _allAnalysesViewAdapter.NotifyDataSetChanged();
                _recyclerView.SetLayoutManager(_layoutRecyclerViewLinearLayoutManager);
            }

            var set = this.CreateBindingSet<AllAnalysesView, CommonAllAnalysesViewModel>();
            // Whenever IsRefreshing changes in the view model, IsOnRefresh shows or hides the
            // swipe indicator.
            set.Bind().For(v => v.IsOnRefresh).To(vm => vm.IsRefreshing);
            set.Apply();

            return view;
        }

        public override void OnViewCreated(View view, Bundle savedInstanceState)
        {
            base.OnViewCreated(view, savedInstanceState);

            // The initial load runs here, after OnCreateView has applied the bindings. The
            // null-conditionals skip it when the view model or the command is missing.
            ViewModel?.GetAllAnalysisCommand?.Execute(this);
        }

        private void SwipeRefreshLayoutOnRefresh(object sender, EventArgs e)
        {
            ViewModel?.RefreshAllAnalysisCommand?.Execute(this);
        }

        public override void OnDestroyView()
        {
            // Unsubscribing stops the old layout from calling into this fragment after its view is
            // gone.
            if (_swipeRefreshLayout != null)
            {
                _swipeRefreshLayout.Refresh -= SwipeRefreshLayoutOnRefresh;
            }
            
            base.OnDestroyView();
        }
    }
}
