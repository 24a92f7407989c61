// Stand-in for Material Components (Google.Android.Material.Navigation): nothing here has Android.
// A navigation view holds a menu (app:menu) and header views (app:headerLayout) and tells its
// listeners which item was selected.
using System;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Navigation
{
    public class NavigationView : FrameLayout
    {
        private readonly Menu _menu = new Menu();
        private readonly LinearLayout _headers;

        public NavigationView(Context context)
            : this(context, null)
        {
        }

        public NavigationView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _headers = new LinearLayout(context);
            if (attrs is XmlAttributeSet set)
            {
                var menu = set.GetResource("menu");
                if (menu != 0)
                    InflateMenu(menu);
                var header = set.GetResource("headerLayout");
                if (header != 0)
                    InflateHeaderView(header);
            }
        }

        public IMenu Menu => _menu;

        public int HeaderCount => _headers.ChildCount;

        /// <summary>
        /// Kept only: nothing reads these insets here, while the library applies them to its menu
        /// dividers.
        /// </summary>
        public int DividerInsetStart { get; set; }

        public int DividerInsetEnd { get; set; }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        public void InflateMenu(int resId)
        {
            new MenuInflater(Context).Inflate(resId, _menu);
        }

        public View InflateHeaderView(int res)
        {
            var header = LayoutInflater.From(Context).Inflate(res, _headers, false);
            _headers.AddView(header);
            return header;
        }

        public View GetHeaderView(int index)
        {
            return _headers.GetChildAt(index);
        }

        internal override View FindViewTraversal(int id)
        {
            return base.FindViewTraversal(id) ?? _headers.FindViewTraversal(id);
        }

        /// <summary>Selects the item as a tap on it does; false when the menu has no such item.</summary>
        public bool PerformItemSelected(int itemId)
        {
            var item = _menu.FindItem(itemId);
            if (item == null)
                return false;

            // The item is never marked checked here, while the library checks a checkable item
            // when the listener handles the selection.
            NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));
            return true;
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }

            public IMenuItem MenuItem { get; }
        }
    }
}
