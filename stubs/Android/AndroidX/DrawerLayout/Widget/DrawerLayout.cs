// Stand-in for AndroidX DrawerLayout (AndroidX.DrawerLayout.Widget): nothing here has Android.
// Keeps which drawers (by gravity) are open.
using System.Collections.Generic;
using Android.Content;
using Android.Util;
using Android.Views;

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : ViewGroup
    {
        private readonly HashSet<int> _openDrawers = new HashSet<int>();

        public DrawerLayout(Context context)
            : base(context)
        {
        }

        public DrawerLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// Any gravity is accepted here; Android throws when no drawer has that gravity.
        /// </summary>
        public void OpenDrawer(int gravity)
        {
            _openDrawers.Add(gravity);
        }

        public void CloseDrawer(int gravity)
        {
            _openDrawers.Remove(gravity);
        }

        public bool IsDrawerOpen(int drawerGravity)
        {
            return _openDrawers.Contains(drawerGravity);
        }
    }
}
