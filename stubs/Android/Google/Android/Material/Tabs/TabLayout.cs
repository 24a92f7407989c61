// Stand-in for Material Components (Google.Android.Material.Tabs): nothing here has Android.
// A tab layout keeps its tabs. The mediator makes one tab per page of the pager's adapter when
// attached (the pager must have its adapter by then) and, with auto refresh, again each time the
// adapter's data changes; the strategy configures each new tab.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using AndroidX.ViewPager2.Widget;

namespace Google.Android.Material.Tabs
{
    public class TabLayout : ViewGroup
    {
        private readonly List<Tab> _tabs = new List<Tab>();

        public TabLayout(Context context)
            : base(context)
        {
        }

        public TabLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int TabCount => _tabs.Count;

        public Tab NewTab()
        {
            return new Tab();
        }

        public void AddTab(Tab tab)
        {
            // Material also selects the first tab added; this stub only appends.
            _tabs.Add(tab);
        }

        public void RemoveAllTabs()
        {
            _tabs.Clear();
        }

        public Tab GetTabAt(int index)
        {
            return index >= 0 && index < _tabs.Count ? _tabs[index] : null;
        }

        public class Tab : Java.Lang.Object
        {
            internal Tab()
            {
            }
        }
    }

    public sealed class TabLayoutMediator : Java.Lang.Object
    {
        private readonly TabLayout _tabLayout;
        private readonly ViewPager2 _viewPager;
        private readonly bool _autoRefresh;
        private readonly ITabConfigurationStrategy _tabConfigurationStrategy;
        private RecyclerView.Adapter _adapter;

        /// <summary>
        /// smoothScroll is ignored here; Material uses it when a selected tab scrolls the pager.
        /// </summary>
        public TabLayoutMediator(TabLayout tabLayout, ViewPager2 viewPager, bool autoRefresh, bool smoothScroll, ITabConfigurationStrategy tabConfigurationStrategy)
        {
            _tabLayout = tabLayout;
            _viewPager = viewPager;
            _autoRefresh = autoRefresh;
            _tabConfigurationStrategy = tabConfigurationStrategy;
        }

        public void Attach()
        {
            if (_adapter != null)
                throw new Java.Lang.IllegalStateException("TabLayoutMediator is already attached");

            _adapter = _viewPager.Adapter ?? throw new Java.Lang.IllegalStateException("TabLayoutMediator attached before ViewPager2 has an adapter");
            // Unlike Material, tab selection and the pager's current page are never kept in step.
            if (_autoRefresh)
                _adapter.RegisterAdapterDataObserver(new PagerAdapterObserver(this));
            PopulateTabsFromPagerAdapter();
        }

        private void PopulateTabsFromPagerAdapter()
        {
            _tabLayout.RemoveAllTabs();
            for (var position = 0; position < _adapter.ItemCount; position++)
            {
                var tab = _tabLayout.NewTab();
                _tabConfigurationStrategy.OnConfigureTab(tab, position);
                _tabLayout.AddTab(tab);
            }
        }

        public interface ITabConfigurationStrategy : global::Android.Runtime.IJavaObject
        {
            void OnConfigureTab(TabLayout.Tab tab, int position);
        }

        private sealed class PagerAdapterObserver : RecyclerView.AdapterDataObserver
        {
            private readonly TabLayoutMediator _mediator;

            public PagerAdapterObserver(TabLayoutMediator mediator)
            {
                _mediator = mediator;
            }

            /// <summary>
            /// Only a full data change rebuilds tabs here; Material also rebuilds on range inserts,
            /// removals, moves and changes.
            /// </summary>
            public override void OnChanged()
            {
                _mediator.PopulateTabsFromPagerAdapter();
            }
        }
    }
}
