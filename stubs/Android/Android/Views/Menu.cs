// Stand-in for the Android platform (Android.Views): nothing here has Android.
// A menu keeps the items inflated from the app's menu XML: id, title, icon and the action view
// an item's app:actionLayout names.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);

        void Clear();
    }

    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        View ActionView { get; }

        IMenuItem SetTitle(string title);

        IMenuItem SetIcon(int iconRes);
    }

    public class MenuInflater : Java.Lang.Object
    {
        private readonly Context _context;

        public MenuInflater(Context context)
        {
            _context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            var table = ((Resources)Application.Context.Resources).Table;
            var root = table.LoadXml("menu", table.NameOf(menuRes, "menu")).Root;
            var items = ((Menu)menu).Items;
            // Each item here keeps only its id, title, icon and action layout, and items nested in
            // submenus join this one flat list; Android also applies attributes such as visible,
            // enabled and checkable, and builds real submenus.
            foreach (var element in root.Descendants().Where(e => e.Name.LocalName == "item"))
            {
                var attrs = new XmlAttributeSet(element, table);
                var actionLayout = attrs.GetResource("actionLayout");
                items.Add(new MenuItem(
                    attrs.GetId("id"),
                    attrs.GetAndroidValue("title"),
                    attrs.GetResource("icon"),
                    actionLayout == 0 ? null : LayoutInflater.From(_context).Inflate(actionLayout, null)));
            }
        }
    }

    internal sealed class Menu : Java.Lang.Object, IMenu
    {
        internal List<MenuItem> Items { get; } = new List<MenuItem>();

        public IMenuItem FindItem(int id)
        {
            return Items.FirstOrDefault(i => i.ItemId == id);
        }

        public void Clear()
        {
            Items.Clear();
        }
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        internal MenuItem(int itemId, string title, int icon, View actionView)
        {
            ItemId = itemId;
            Title = title;
            Icon = icon;
            ActionView = actionView;
        }

        public int ItemId { get; }

        public View ActionView { get; }

        internal string Title { get; private set; }

        internal int Icon { get; private set; }

        public IMenuItem SetTitle(string title)
        {
            Title = title;
            return this;
        }

        public IMenuItem SetIcon(int iconRes)
        {
            Icon = iconRes;
            return this;
        }
    }
}
