// Stand-in for the Android platform (Android.Views): nothing here has Android.
using Android.Content;
using Android.Widget;

namespace Android.Views
{
    /// <summary>An activity's window: its decor view is the root view that holds the content view.</summary>
    public class Window : Java.Lang.Object
    {
        private readonly FrameLayout _decorView;

        internal Window(Context context)
        {
            _decorView = new FrameLayout(context);
        }

        public View DecorView => _decorView;

        internal void SetContentView(View view)
        {
            _decorView.RemoveAllViews();
            if (view != null)
                _decorView.AddView(view);
        }
    }
}
