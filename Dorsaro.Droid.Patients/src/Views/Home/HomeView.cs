/*
 * Builds the patient home screen: a paged news carousel with a dot indicator, a welcome text shown
 * in its place when there is no news, and a menu shown either as a two-column grid or as a
 * full-height list. OnCreateView inflates the layout, wires both menu adapters, the pager and its
 * indicator, then binds MenuList, NewsList and UpdateNewsListCommand one way from the view model.
 * The MenuList setter fills both menu adapters and then measures the longest label to decide which
 * of the two is visible, while the NewsList setter feeds the pager and toggles the welcome text.
 * The view model's OnNavigatedTo runs on view creation, on state restore and on every resume, and
 * pausing runs the bound news update command.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Commands;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using Dorsaro.Droid.Common.Helpers;
using Google.Android.Material.Tabs;
using Dorsaro.Droid.Common.Interfaces;
using Dorsaro.Droid.Common.Widget;
using Dorsaro.Droid.Common.Widget.CustomHomeElements;
using PatientsCore.ViewModels.Implementation.HomePage;
using AndroidX.RecyclerView.Widget;
using CommonCore.ViewModels.Implementation.HomePage;
using CommonCore;
using CommonCore.Services;
using Dorsaro.Droid.Common.Views;
using Dorsaro.Droid.Common.Services;
using static Android.Content.ClipData;

using AndroidX.ViewPager2.Widget;
using Java.Lang;


namespace Dorsaro.Droid.Patients.Views.Home
{
    [Register("patientsdroid.views.HomeView")]
    public class HomeView : BaseGenericPatientFragment<HomeViewModel>, IRootFragment
    {
        private View _view;
        private View _gridTopDivider;
        /// <summary>
        /// Kept so OnDestroyView can remove the ItemClick handler from the same instance it was
        /// added to.
        /// </summary>
        private View _listTopDivider;
        private ListView _homeListView;
        /// <summary>
        /// Backs the list form of the menu; HomeListViewOnItemClick reads clicked items back from
        /// it by position.
        /// </summary>
        private HomeListAdapter _homeListAdapter;
        private HomePageTransformer _transformer;
        private ViewPager2 _viewPager;
        private HomeFragmentStateAdapter _viewPagerAdapter;
        private TabLayout _tabLayout;
        private TextView _welcomeTv;
        /// <summary>
        /// Kept in a field because ViewPager2 needs the same instance to unregister it in
        /// OnDestroyView.
        /// </summary>
        private NewsPageChangeCallback _newsPageChangeCallback;

        private AndroidX.Core.Widget.NestedScrollView _scrollView;

        private RecyclerView _homeRecyclerView;
        /// <summary>
        /// Backs the grid form of the menu; it is filled alongside the list adapter so either form
        /// can be shown without reloading.
        /// </summary>
        private HomeRecyclerAdapter _homeRecyclerAdapter;

        /// <summary>
        /// Set only through the binding in OnCreateView and run on every pause; it stays null until
        /// the binding applies.
        /// </summary>
        private IMvxAsyncCommand _updateNewsListCommand;
        public IMvxAsyncCommand UpdateNewsListCommand
        {
            get { return _updateNewsListCommand; }
            set { _updateNewsListCommand = value; }
        }

        #region Overrides

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            HasOptionsMenu = true;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Posted so the jump to the top happens after pending layout work, starting each visit
            // at the top of the page.
            _scrollView?.Post(new Action(() => _scrollView.ScrollTo(0, 0)));
            // OnNavigatedTo also runs from OnCreateView and OnViewStateRestored, so a fresh
            // display calls it more than once.
            ViewModel.OnNavigatedTo();
        }

        public override void OnViewStateRestored(Bundle savedInstanceState)
        {
            base.OnViewStateRestored(savedInstanceState);
            ViewModel.OnNavigatedTo();
        }

        public override void OnPause()
        {
            base.OnPause();
            // Runs without awaiting, so pausing does not wait for the news update to finish.
            UpdateNewsListCommand?.ExecuteAsync();
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            ViewModel.OnNavigatedTo();

            // Inflated with no parent; the result is returned as the fragment's root at the end of
            // this method.
            _view = this.BindingInflate(Resource.Layout.p_fragment_home, null);

            _homeListAdapter = new HomeListAdapter(Context ?? Application.Context, Resource.Layout.p_list_item_grid_card_view);

            _homeListView = _view.FindViewById<ListView>(Resource.Id.HomeListView);
            _welcomeTv = _view.FindViewById<TextView>(Resource.Id.welcomeTv);

            _scrollView = _view.FindViewById<AndroidX.Core.Widget.NestedScrollView>(Resource.Id.nestedScrollViewHome);

            _gridTopDivider = _view.FindViewById(Resource.Id.grid_top_divider);
            _listTopDivider = _view.FindViewById(Resource.Id.list_top_divider);

            _homeRecyclerView = _view.FindViewById<RecyclerView>(Resource.Id.HomeRecyclerView);
            if (_homeRecyclerView != null)
            {
                // Turned off because the grid sits inside the NestedScrollView, which handles all
                // scrolling of the page.
                _homeRecyclerView.NestedScrollingEnabled = false;
                // Two columns; ShowListOrGrid uses the same split of the screen width when it
                // checks whether labels fit.
                _homeRecyclerView.SetLayoutManager(new GridLayoutManager(Context, 2));
                _homeRecyclerAdapter = new HomeRecyclerAdapter(inflater);
                _homeRecyclerView.SetAdapter(_homeRecyclerAdapter);
            }

            if (_homeListView != null)
            {
                _homeListView.Adapter = _homeListAdapter;
                _homeListView.VerticalScrollBarEnabled = false;
                _homeListView.NestedScrollingEnabled = false;
                _homeListView.ItemClick += HomeListViewOnItemClick;
            }
            

            _transformer = new HomePageTransformer(Context ?? Application.Context);

            _viewPager = _view.FindViewById<ViewPager2>(Resource.Id.statusIndicatorsVp);
            _tabLayout = _view.FindViewById<TabLayout>(Resource.Id.slideIndicatorTl);

            if (_viewPager != null) 
            {
                _viewPager.SetClipToPadding(false);
                // Keeps up to three pages built on each side of the current one, so swiping
                // through a short news list does not rebuild pages.
                _viewPager.OffscreenPageLimit = 3;

                // The adapter is set before TabLayoutMediator.Attach, which fails when the pager
                // has no adapter yet.
                _viewPagerAdapter = new HomeFragmentStateAdapter(this);
                _viewPager.Adapter = _viewPagerAdapter;
                _viewPager.Orientation = ViewPager2.OrientationHorizontal;
                // With clipping to padding turned off and the margin decoration, the transformer
                // shapes how neighbouring pages appear beside the current one.
                _viewPager.SetPageTransformer(_transformer);

                HorizontalMarginItemDecoration itemDecoration = new HorizontalMarginItemDecoration(Context ?? Application.Context, Resource.Dimension.home_page_item_horizontal_margin);
                _viewPager.AddItemDecoration(itemDecoration);

                _newsPageChangeCallback = new NewsPageChangeCallback();
                _viewPager.RegisterOnPageChangeCallback(_newsPageChangeCallback);
            }

            if (_tabLayout != null)
            {
                if (_viewPager != null)
                {
                    // Builds one tab per pager page as the slide indicator; the auto-refresh flag
                    // rebuilds the tabs whenever the adapter's data changes, so they follow later
                    // AddAll calls.
                    var tabLayoutMediator = new TabLayoutMediator(_tabLayout, _viewPager, true, true, new HomeTabConfigStrtg());
                    tabLayoutMediator.Attach();
                }
            }

            var bindingSet = this.CreateBindingSet<HomeView, HomeViewModel>();
            // MenuList and NewsList are one-way, so their setters here are only driven by view
            // model changes.
            bindingSet.Bind().For(v => v.MenuList).To(vm => vm.MenuList).OneWay();
            bindingSet.Bind().For(v => v.NewsList).To(vm => vm.NewsList).OneWay();
            bindingSet.Bind().For(v => v.UpdateNewsListCommand).To(vm => vm.UpdateNewsListCommand);
            bindingSet.Apply();

            return _view;
        }

        /// <summary>
        /// Looks up the clicked item through the list adapter and runs its Action; a missing item
        /// or Action does nothing, and any exception is logged under the tag "Home" and swallowed.
        /// </summary>
        private void HomeListViewOnItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            if (_homeListAdapter != null)
            {
                try
                {
                    var gridItem = _homeListAdapter.GetItem(e.Position);
                    gridItem?.Action?.Execute(null);
                }
                catch (System.Exception exception)
                {
                    Android.Util.Log.Error("Home", exception.Message);
                }
            }
        }

        public override void OnDestroyView()
        {
            // Handlers are removed before the base call, while the fields still hold the views
            // they were attached to.
            if (_homeListView != null)
            {
                _homeListView.ItemClick -= HomeListViewOnItemClick;
            }

            if (_newsPageChangeCallback != null)
            {
                _viewPager?.UnregisterOnPageChangeCallback(_newsPageChangeCallback);
            }

            base.OnDestroyView();
        }

        #endregion

        #region Custom Implementation

        private List<HomeGridModel> _menuList;

        public List<HomeGridModel> MenuList
        {
            get { return _menuList; }
            // A null list clears the list adapter and leaves it empty; in that case ShowListOrGrid
            // changes no visibility.
            set
            {
                _menuList = value;
                _homeListAdapter?.Clear();
                if (_menuList != null)
                {
                    _homeListAdapter?.AddAll(_menuList);
                }
                _homeListAdapter?.NotifyDataSetChanged();

                _homeRecyclerAdapter?.Clear();
                _homeRecyclerAdapter?.AddAll(_menuList);

                // Runs after both adapters are filled, because in list mode
                // SetListViewHeightBasedOnItems measures the rows already in the list adapter.
                ShowListOrGrid(_menuList);
            }
        }

        /// <summary>
        /// Picks list or grid by checking whether the widest label fits in one grid column; when a
        /// screen metric is missing it falls back to the grid, and a null list leaves visibility as
        /// it was.
        /// </summary>
        private void ShowListOrGrid(List<HomeGridModel> menuList)
        {
            if (menuList != null)
            {
                int maxLength = 0;
                string longestString = string.Empty;
                foreach (HomeGridModel homeGridModel in menuList)
                {
                    // The longest label is chosen by character count, keeping the first one on
                    // ties because the comparison is strict.
                    if (homeGridModel?.Name?.Length > maxLength)
                    {
                        maxLength = homeGridModel?.Name?.Length ?? 0;
                        longestString = homeGridModel?.Name ?? string.Empty;
                    }
                }

                var density = VApplicationServices.CurrentActivity?.Resources?.DisplayMetrics?.Density;
                var currentDeviceWidth =
                    VApplicationServices.CurrentActivity?.Resources?.DisplayMetrics?.WidthPixels;
                var dimenMarginSum = Android.App.Application.Context.Resources?.GetDimensionPixelSize(Resource
                    .Dimension
                    .lp_home_item_margin_sum);

                if (density.HasValue && currentDeviceWidth.HasValue && dimenMarginSum.HasValue)
                {
                    // Label text is measured at 15 scaled to screen density, with the same font
                    // the items use.
                    float px = 15 * density.Value;
                    Android.Graphics.Paint paint = new Android.Graphics.Paint();
                    paint.TextSize = px;
                    paint.SetTypeface(FontHelper.FruNBook);
                    var itemStringLength = paint.MeasureText(longestString);


                    // Half the width left after margins, the width of one grid column. Example: a
                    // width of 1080 px and a margin sum of 100 px give (1080 - 100) / 2 = 490 px,
                    // so a label measuring 520 px switches to the list and one measuring 400 px
                    // keeps the grid.
                    var screenSubtractedSpace = (int)((currentDeviceWidth.Value - dimenMarginSum.Value) / 2f);

                    if(screenSubtractedSpace < itemStringLength)
                    {
                        if (_homeListView != null)
                        {
                            _homeListView.Visibility = ViewStates.Visible;
                            // The list sits in a NestedScrollView with its own scrolling turned
                            // off, so it is given the full height of its rows.
                            SetListViewHeightBasedOnItems(_homeListView);
                        }

                        if (_homeRecyclerView != null)
                        {
                            _homeRecyclerView.Visibility = ViewStates.Gone;
                        }

                        if (_gridTopDivider != null)
                        {
                            _gridTopDivider.Visibility = ViewStates.Gone;
                        }

                        if (_listTopDivider != null)
                        {
                            _listTopDivider.Visibility = ViewStates.Visible;
                        }
                    }
                    else
                    {
                        if (_homeListView != null)
                        {
                            _homeListView.Visibility = ViewStates.Gone;
                        }

                        if (_homeRecyclerView != null)
                        {
                            _homeRecyclerView.Visibility = ViewStates.Visible;
                        }

                        if (_gridTopDivider != null)
                        {
                            _gridTopDivider.Visibility = ViewStates.Visible;
                        }

                        if (_listTopDivider != null)
                        {
                            _listTopDivider.Visibility = ViewStates.Gone;
                        }
                    }
                }
                else
                {
                    if (_homeListView != null)
                    {
                        _homeListView.Visibility = ViewStates.Gone;
                    }

                    if (_homeRecyclerView != null)
                    {
                        _homeRecyclerView.Visibility = ViewStates.Visible;
                    }

                    if (_gridTopDivider != null)
                    {
                        _gridTopDivider.Visibility = ViewStates.Visible;
                    }

                    if (_listTopDivider != null)
                    {
                        _listTopDivider.Visibility = ViewStates.Gone;
                    }
                }
            }
        }

        private List<NewsResponse> _newsList;
        
        public List<NewsResponse> NewsList
        {
            get { return _newsList; }
            set
            {
                _newsList = value;

                if (_viewPagerAdapter != null)
                {
                    // The AddAll is posted to the window's view so it runs later on the UI thread,
                    // while the visibility below switches at once; with no activity or window the
                    // pager gets no items.
                    Activity?.Window?.DecorView.Post(() =>
                    {
                        _viewPagerAdapter.AddAll(_newsList);
                    });
                }
                // Only an empty list shows the welcome text; a null list shows the pager and
                // indicator like a list with items.
                if (_newsList != null && _newsList.Count == 0)
                {
                    if (_welcomeTv != null)
                    {
                        _welcomeTv.Visibility = ViewStates.Visible;
                    }

                    if (_viewPager != null)
                    {
                        _viewPager.Visibility = ViewStates.Gone;
                    }

                    if (_tabLayout != null)
                    {
                        _tabLayout.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    if (_welcomeTv != null)
                    {
                        _welcomeTv.Visibility = ViewStates.Gone;
                    }

                    if (_viewPager != null)
                    {
                        _viewPager.Visibility = ViewStates.Visible;
                    }

                    if (_tabLayout != null)
                    {
                        _tabLayout.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        /// <summary>
        /// Gives a ListView a fixed height equal to all its rows plus the dividers between them, so
        /// it shows every row without scrolling. Example: 4 rows of 120 px with a 2 px divider give
        /// 480 + 2 × 3 = 486 px.
        /// </summary>
        public static void SetListViewHeightBasedOnItems(ListView listView)
        {
            var mListAdapter = listView.Adapter;

            if (mListAdapter != null)
            {
                int numberOfItems = mListAdapter.Count;

                // Get total height of all items.
                int totalItemsHeight = 0;
                for (int itemPos = 0; itemPos < numberOfItems; itemPos++)
                {
                    // Each row is built fresh with no view to reuse, so this runs GetView once for
                    // every item.
                    View item = mListAdapter.GetView(itemPos, null, listView);
                    if (item != null)
                    {
                        // Zero specs measure the row with no size limit, giving its natural
                        // height.
                        item.Measure(0, 0);
                        totalItemsHeight += item.MeasuredHeight;
                    }
                }

                // Get total height of all item dividers.
                var totalDividersHeight = listView.DividerHeight * (numberOfItems - 1);

                // Set list height.
                ViewGroup.LayoutParams mParams = listView.LayoutParameters;
                // With no layout parameters the height is left as it was, but a layout is still
                // requested.
                if (mParams != null)
                {
                    mParams.Height = totalItemsHeight + totalDividersHeight;
                    listView.LayoutParameters = mParams;
                }

                listView.RequestLayout();
            }
        }

        #endregion
    }

}
