/*
 * Builds a shared fragment frame (toolbar, collapsing app bar, search view and header icons) and
 * places a caller-supplied content layout inside it. Subclasses call one of the protected inflate
 * helpers from their own OnCreateView, and each helper goes through InitAndInflateView. That
 * method inflates the base layout, caches its widgets in fields, wires the click handlers and
 * binds the toolbar title to the view model's ViewTitle. Search and filter clicks are re-raised as
 * MenuItemClick. The home icon either opens the drawer or navigates home, depending on the login
 * state captured at inflate time, and OnDestroyView detaches the handlers and runs the view
 * model's CloseCommand.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.Widget;
using AndroidX.CoordinatorLayout.Widget;
using AndroidX.Core.Widget;
using Google.Android.Material.AppBar;
using MvvmCross;
using MvvmCross.Base;
using MvvmCross.Binding.BindingContext;
using MvvmCross.Platforms.Android.Binding.BindingContext;
using MvvmCross.ViewModels;
using System;
using CommonCore.Services.Interface;
using Dorsaro.Droid.Common.Services;
using CommonCore.ViewModels.Interface;
using SearchView = AndroidX.AppCompat.Widget.SearchView;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Dorsaro.Droid.Common.Views
{
    public class BaseGenericFragment<T, THvm> : BaseFragment<T, THvm> where T : class, IMvxViewModel, IOnNavigatedTo
    {
        /// <summary>
        /// When set before the view is built, the next inflate calls ViewModel.OnNavigatedTo and
        /// clears the flag, so the call happens once per setting rather than once per inflate.
        /// </summary>
        protected bool MustInitializeVm = false;
        private MaterialToolbar _toolbar;
        private CoordinatorLayout _coordinatorLayout;
        private AppBarLayout _collapsingAppBarLayout;
        private SearchView _searchView;
        /// <summary>
        /// Captured during inflate: true only when the user is authenticated and the service also
        /// reports that login should be skipped; it picks both the home icon image and what a home
        /// click does.
        /// </summary>
        private bool _isLogin;
        private ImageView _filterIcn;
        private ImageView _searchIcn;
        private ImageView _homeIcn;
        private string _title;
        /// <summary>
        /// The int argument is the resource id of the clicked icon, either Resource.Id.search_icn
        /// or Resource.Id.filter_icn.
        /// </summary>
        public event EventHandler<int> MenuItemClick;

        public SearchView Search => _searchView;

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // The base result is discarded; this default path inflates only the bare frame and
            // skips InitAndInflateView, so the toolbar, icon fields and title binding stay unset.
            base.OnCreateView(inflater, container, savedInstanceState);

            if (MustInitializeVm)
            {
                ViewModel?.OnNavigatedTo();
                MustInitializeVm = false;
            }

            var baseView = this.BindingInflate(Resource.Layout.view_fragment_generic, null);

            return baseView;
        }

        /// <summary>
        /// The content is inserted as the first child of the frame's NestedScrollView and keeps
        /// that scroll wrapper, with no extra padding or anchoring; if the frame has no
        /// nestedScroll, the content is inflated but never attached.
        /// </summary>
        protected View CBindingInflate(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState, int layout)
        {
            View baseView;
            View inflatedView;
            View inflatedRelativeBottomView;
            NestedScrollView nestedScroll;

            baseView = InitAndInflateView(layout, out nestedScroll, out inflatedView,
                Resource.Layout.view_fragment_generic, out inflatedRelativeBottomView);

            nestedScroll?.AddView(inflatedView, 0);

            return baseView;
        }

        protected View RbBindingInflate(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState, int layout)
        {
            // A margin of 0 gives the content no side padding, and the view_fragment_generic_w_b
            // frame is used.
            var baseView = PBindingInflate(layout, Resource.Layout.view_fragment_generic_w_b, 0);

            return baseView;
        }

        protected View RBindingInflate(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState, int layout, int? menuId = null)
        {
            // Only whether menuId is null matters: null selects the plain frame, any value selects
            // view_fragment_generic_w_menu, and the value itself is not read.
            var baseLayout = menuId == null ? Resource.Layout.view_fragment_generic : Resource.Layout.view_fragment_generic_w_menu;
            var baseView = PBindingInflate(layout, baseLayout, (int)Resources.GetDimension(Resource.Dimension.left_right_margin));

            return baseView;
        }

        /// <summary>
        /// The injectedLayout is inflated as an extra view that PBindingInflate pins to the bottom
        /// of rootRelative.
        /// </summary>
        protected View RBindingInflate(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState, int layout, int injectedLayout)
        {
            var baseView = PBindingInflate(layout, Resource.Layout.view_fragment_generic, (int)Resources.GetDimension(Resource.Dimension.left_right_margin),
                injectedLayout);
            return baseView;
        }

        /// <summary>
        /// Unlike CBindingInflate, this replaces the NestedScrollView with the content view itself,
        /// so any scrolling must come from the content layout. The content gets CoordinatorLayout
        /// params with ScrollingViewBehavior anchored to collapsingAppBar, letting the app bar
        /// collapse as it scrolls, plus side padding of margin and top padding of 8dp.
        /// </summary>
        private View PBindingInflate(int layout, int baseLayout, int margin, int? injectedLayout = null)
        {
            View baseView;
            View inflatedView;
            View inflatedRelativeBottomView;
            NestedScrollView nestedScroll;

            baseView = InitAndInflateView(layout, out nestedScroll, out inflatedView,
                baseLayout, out inflatedRelativeBottomView, injectedLayout);

            if (nestedScroll != null)
            {
                if (nestedScroll.Parent is ViewGroup v)
                {
                    // The index is read before removal so the content takes the scroll view's
                    // exact slot among its siblings, keeping its drawing order relative to the app
                    // bar.
                    var index = v?.IndexOfChild(nestedScroll);
                    var lp = new CoordinatorLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.MatchParent);
                    lp.AnchorGravity = (int)GravityFlags.Bottom;
                    lp.AnchorId = Resource.Id.collapsingAppBar;
                    lp.Behavior = new AppBarLayout.ScrollingViewBehavior();

                    v?.RemoveView(nestedScroll);
                    inflatedView.LayoutParameters = lp;
                    inflatedView.SetPadding(margin, (int)Resources.GetDimension(Resource.Dimension.space_8dp), margin, 0);
                    if (index != null) v?.AddView(inflatedView, (int)index);
                }

                // The bottom view is attached only when nestedScroll was found and rootRelative
                // exists; otherwise it is inflated and dropped.
                if (inflatedRelativeBottomView != null)
                {
                    var rootLayout = baseView.FindViewById<RelativeLayout>(Resource.Id.rootRelative);

                    if (rootLayout != null)
                    {
                        var layoutParams = new RelativeLayout.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
                        // Passing 1 to AddRule sets the rule; with AlignParentEnd the view hugs
                        // the bottom-end corner and spans the full width.
                        layoutParams.AddRule(LayoutRules.AlignParentBottom, 1);
                        layoutParams.AddRule(LayoutRules.AlignParentEnd, 1);
                        inflatedRelativeBottomView.LayoutParameters = layoutParams;
                        inflatedRelativeBottomView.SetPadding(0, 0, 0, 0);
                        rootLayout.AddView(inflatedRelativeBottomView, layoutParams);
                    }
                }
            }

            return baseView;
        }

        private View InitAndInflateView(int layout, out NestedScrollView nestedScroll, out View inflatedView,
            int baseLayout, out View inflatedRelativeBottomView, int? relativelatoutInject = null)
        {
            // This runs before BindingInflate so the view model has done its navigation setup
            // before any bindings read from it.
            if (MustInitializeVm)
            {
                ViewModel?.OnNavigatedTo();
                MustInitializeVm = false;
            }

            // Each call re-reads the widget fields from the new frame, so they always refer to the
            // most recently inflated view.
            var baseView = this.BindingInflate(baseLayout, null);

            nestedScroll = baseView.FindViewById<NestedScrollView>(Resource.Id.nestedScroll);
            _toolbar = baseView.FindViewById<MaterialToolbar>(Resource.Id.topAppBar);
            _searchView = baseView.FindViewById<SearchView>(Resource.Id.searchView);
            _coordinatorLayout = baseView.FindViewById<CoordinatorLayout>(Resource.Id.generic_coordinator);
            _collapsingAppBarLayout = baseView.FindViewById<AppBarLayout>(Resource.Id.collapsingAppBar);

            // Inflate custom view
            inflatedView = this.BindingInflate(layout, null);
            inflatedRelativeBottomView = null;

            if (relativelatoutInject.HasValue) inflatedRelativeBottomView = this.BindingInflate(relativelatoutInject.Value, null);

            _homeIcn = baseView.FindViewById<ImageView>(Resource.Id.home_icn);
            // Resolved on every inflate, so a login change takes effect the next time the view is
            // built, not while it is showing.
            var authenticationService = Mvx.IoCProvider.Resolve<ICommonAuthenticationService>();
            _isLogin = authenticationService.IsCurrentUserAuthenticated && authenticationService.ShouldSkipLoginIfAuthenticated;

            if (_homeIcn != null)
            {
                if (_isLogin)
                {
                    _homeIcn.SetImageResource(Resource.Drawable.btn_appbar_home);
                }
                else
                {
                    _homeIcn.SetImageResource(Resource.Drawable.menu_navigation_icon);
                }

                _homeIcn.Click += HomeIcnOnClick;
            }

            _filterIcn = baseView.FindViewById<ImageView>(Resource.Id.filter_icn);
            _searchIcn = baseView.FindViewById<ImageView>(Resource.Id.search_icn);

            if (_filterIcn != null) _filterIcn.Click += FilterIcnOnClick;
            if (_searchIcn != null) _searchIcn.Click += SearchIcnOnClick;
            if (_toolbar != null) _toolbar.NavigationClick += ToolbarOnNavigationClick;

            // This is a one-way binding: each ViewTitle change runs the FragmentTitle setter,
            // which pushes the text into _toolbar, already assigned above.
            var set = this.CreateBindingSet<BaseGenericFragment<T, THvm>, T>();

            set.Bind().For(v => v.FragmentTitle).To(vm => vm.ViewTitle).OneWay();
            set.Apply();

            return baseView;
        }

        private void SearchIcnOnClick(object sender, EventArgs e)
        {
            MenuItemClick?.Invoke(this, Resource.Id.search_icn);
        }

        private void FilterIcnOnClick(object sender, EventArgs e)
        {
            MenuItemClick?.Invoke(this, Resource.Id.filter_icn);
        }

        private void ToolbarOnNavigationClick(object sender, Toolbar.NavigationClickEventArgs e)
        {
            // Only a root activity triggers back handling; IsBusy is raised and lowered around the
            // synchronous OnBackPressed call, so it covers only that call.
            if (Activity is IRootActivity)
            {
                if (ViewModel != null) ViewModel.IsBusy = true;

                var activity = Activity as IRootActivity;
                activity?.OnBackPressed();

                if (ViewModel != null) ViewModel.IsBusy = false;
            }
        }

        public override void OnDestroyView()
        {
            if (_toolbar != null) _toolbar.NavigationClick -= ToolbarOnNavigationClick;
            if (_filterIcn != null) _filterIcn.Click -= FilterIcnOnClick;
            if (_searchIcn != null) _searchIcn.Click -= SearchIcnOnClick;
            if (_homeIcn != null) _homeIcn.Click -= HomeIcnOnClick;

            // This runs whenever the view is torn down, which for a fragment kept on the back
            // stack can happen while the fragment itself lives on.
            ViewModel?.CloseCommand?.Execute(null);

            base.OnDestroyView();
        }

        private void HomeIcnOnClick(object sender, EventArgs e)
        {
            // When not logged in, the drawer opens on the current activity if it is a root
            // activity. When logged in, it calls SkipGoHome(false) before GoHome(null), with
            // IsBusy held during both calls.
            if (!_isLogin)
            {
                if (VApplicationServices.CurrentActivity is IRootActivity activity)
                {
                    activity.OpenDrawer();
                }
            }
            else
            {
                if (ViewModel != null) ViewModel.IsBusy = true;

                var navService = Mvx.IoCProvider.Resolve<ICommonNavigationService>();

                navService.SkipGoHome(false);
                navService.GoHome(null);

                if (ViewModel != null) ViewModel.IsBusy = false;
            }
        }

        public string FragmentTitle
        {
            get
            {
                return _title;
            }
            // A value set before inflate is only stored, because _toolbar is still null. A null
            // title shows as empty, and the title colour is reapplied on every set.
            set
            {
                _title = value;

                if (_toolbar != null)
                {
                    _toolbar.Title = _title ?? string.Empty;
                    _toolbar.SetTitleTextColor(Android.Graphics.Color.Rgb(45, 45, 45));
                }
            }
        }

        /// <summary>
        /// Collapsing first sends a synthetic fling (velocity 10000, consumed) to the AppBarLayout
        /// behaviour. It then calls SetExpanded(false), so the bar still collapses when the
        /// behaviour is missing or of another type.
        /// </summary>
        public void CollapseToolbar()
        {
            var layoutParams = _collapsingAppBarLayout?.LayoutParameters as CoordinatorLayout.LayoutParams;
            if (layoutParams?.Behavior is AppBarLayout.Behavior behavior)
            {
                // Collapse AppBar with the help of CoordinatorLayout
                if (_coordinatorLayout != null && _collapsingAppBarLayout != null)
                {
                    behavior.OnNestedFling(_coordinatorLayout, _collapsingAppBarLayout, null, 0, 10000, true);
                }
            }

            _collapsingAppBarLayout?.SetExpanded(false);
        }
    }
}
