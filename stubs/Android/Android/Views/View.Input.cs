// Stand-in for the Android platform (Android.Views): nothing here has Android.
// What the code sets for input is kept: the click listener (run with the Click handlers when the
// view is clicked), clickable, enabled and the autofill settings. There is no touch screen or
// keyboard and nothing scrolls, so Touch, KeyPress and ScrollChange come only from the code.
using System;

namespace Android.Views
{
    public partial class View
    {
        private IOnClickListener _onClickListener;

        public bool Clickable { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public ImportantForAutofill ImportantForAutofill { get; set; }

        public string[] AutofillHints { get; private set; }

#pragma warning disable CS0067 // no touch screen, keyboard or scrolling raises these here
        public event EventHandler<TouchEventArgs> Touch;

        public event EventHandler<KeyEventArgs> KeyPress;

        public event EventHandler<ScrollChangeEventArgs> ScrollChange;
#pragma warning restore CS0067

        public void SetOnClickListener(IOnClickListener l)
        {
            _onClickListener = l;
            if (l != null)
                Clickable = true;
        }

        public void SetAutofillHints(params string[] autofillHints)
        {
            AutofillHints = autofillHints;
        }

        public bool RequestFocusFromTouch()
        {
            return RequestFocus();
        }

        private bool RunClickListener()
        {
            if (_onClickListener == null)
                return false;

            _onClickListener.OnClick(this);
            return true;
        }

        public interface IOnClickListener : Android.Runtime.IJavaObject
        {
            void OnClick(View v);
        }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }

            public MotionEvent Event { get; }
        }

        public class KeyEventArgs : EventArgs
        {
            public KeyEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }

        public class ScrollChangeEventArgs : EventArgs
        {
            public ScrollChangeEventArgs(int scrollX, int scrollY, int oldScrollX, int oldScrollY)
            {
                ScrollX = scrollX;
                ScrollY = scrollY;
                OldScrollX = oldScrollX;
                OldScrollY = oldScrollY;
            }

            public int ScrollX { get; }

            public int ScrollY { get; }

            public int OldScrollX { get; }

            public int OldScrollY { get; }
        }
    }

    public enum ImportantForAutofill
    {
        Auto = 0,
        Yes = 1,
        No = 2,
    }
}
