// Stand-in for the Android platform (Android.Views): nothing here has Android.
// A view keeps what the code reads back: its id, visibility, parent, focus and click listeners.
// Views made by the layout inflater read their id and visibility from the layout XML.
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.Views
{
    public partial class View
    {
        private ViewStates _visibility = ViewStates.Visible;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs)
            : this(context)
        {
            if (attrs is XmlAttributeSet set)
            {
                Id = set.GetId("id");
                _visibility = set.GetAndroidValue("visibility") switch
                {
                    "gone" => ViewStates.Gone,
                    "invisible" => ViewStates.Invisible,
                    _ => ViewStates.Visible,
                };
            }
        }

        public Context Context { get; }

        public virtual int Id { get; set; } = -1;

        public virtual ViewStates Visibility
        {
            get => _visibility;
            set => _visibility = value;
        }

        public IViewParent Parent { get; internal set; }

        public virtual Android.Content.Res.ColorStateList BackgroundTintList { get; set; }

        public bool IsFocused { get; private set; }

        /// <summary>The token of the window the view is in (the activity's window), or null.</summary>
        public IBinder WindowToken => (Context as Activity)?.WindowToken;

        public event EventHandler Click;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewById(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return id == Id ? this : null;
        }

        /// <summary>Runs the click listeners, as a tap does; true when there was one.</summary>
        public bool PerformClick()
        {
            var listened = RunClickListener();
            if (Click == null)
                return listened;

            Click(this, EventArgs.Empty);
            return true;
        }

        public bool RequestFocus()
        {
            if (Visibility != ViewStates.Visible)
                return false;

            if (Context is Activity activity)
                activity.MoveFocus(this);
            else
                SetFocused(true);
            return true;
        }

        public void ClearFocus()
        {
            if (!IsFocused)
                return;

            if (Context is Activity activity)
                activity.MoveFocus(null);
            else
                SetFocused(false);
        }

        internal void SetFocused(bool focused)
        {
            if (IsFocused == focused)
                return;

            IsFocused = focused;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true, focused));
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool handled, bool hasFocus)
            {
                Handled = handled;
                HasFocus = hasFocus;
            }

            public bool Handled { get; set; }

            public bool HasFocus { get; }
        }
    }

    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    public interface IViewParent : Android.Runtime.IJavaObject
    {
    }
}
