// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.Widget): nothing here has Android.
// A toolbar keeps its title and title colour; PerformNavigationClick taps its navigation icon.
using System;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : ViewGroup
    {
        public Toolbar(Context context)
            : base(context)
        {
        }

        public Toolbar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public string Title { get; set; }

        public Color TitleTextColor { get; private set; }

        public event EventHandler<NavigationClickEventArgs> NavigationClick;

        public void SetTitleTextColor(Color color)
        {
            TitleTextColor = color;
        }

        /// <summary>Taps the navigation icon, as the user does; true when something listened.</summary>
        public bool PerformNavigationClick()
        {
            if (NavigationClick == null)
                return false;

            NavigationClick(this, new NavigationClickEventArgs(this));
            return true;
        }

        public class NavigationClickEventArgs : EventArgs
        {
            public NavigationClickEventArgs(View view)
            {
                View = view;
            }

            public View View { get; }
        }
    }
}
