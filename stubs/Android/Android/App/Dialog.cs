// Stand-in for the Android platform (Android.App): nothing here has Android.
// A dialog keeps its content and whether it is showing; an alert dialog its title, message and
// buttons, which run their handler and dismiss the dialog when clicked.
using System;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public bool IsShowing { get; private set; }

        internal View ContentView { get; private set; }

        internal bool Cancelable { get; private set; } = true;

        public void SetContentView(View view)
        {
            ContentView = view;
        }

        public void SetCancelable(bool flag)
        {
            Cancelable = flag;
        }

        public void Show()
        {
            // Showing only sets IsShowing here; on Android it also puts the dialog's window on the
            // screen.
            IsShowing = true;
        }

        public void Hide()
        {
            IsShowing = false;
        }

        public void Dismiss()
        {
            IsShowing = false;
            // Dismissed is raised on every call, even when the dialog is not showing; Android
            // calls its dismiss listener only when a showing dialog is dismissed.
            Dismissed?.Invoke(this, EventArgs.Empty);
        }

        public void Cancel()
        {
            Dismiss();
        }

        internal event EventHandler Dismissed;
    }

    public class AlertDialog : Dialog
    {
        private readonly Button _positive;
        private readonly Button _negative;

        private AlertDialog(Builder builder)
            : base(builder.Context)
        {
            Title = builder.Title;
            Message = builder.Message;
            SetContentView(builder.View);
            _positive = MakeButton(builder.PositiveText, builder.PositiveHandler, DialogButtonType.Positive);
            _negative = MakeButton(builder.NegativeText, builder.NegativeHandler, DialogButtonType.Negative);
        }

        internal string Title { get; }

        internal string Message { get; }

        /// <summary>The button of that type (a DialogButtonType value), or null when the dialog has none.</summary>
        public Button GetButton(int whichButton)
        {
            // The buttons exist as soon as Create has run; on Android GetButton gives null until
            // the dialog has been shown.
            return whichButton == (int)DialogButtonType.Positive ? _positive
                : whichButton == (int)DialogButtonType.Negative ? _negative
                : null;
        }

        private Button MakeButton(string text, EventHandler<DialogClickEventArgs> handler, DialogButtonType which)
        {
            if (text == null)
                return null;

            var button = new Button(Context) { Text = text };
            button.Click += (sender, e) =>
            {
                handler?.Invoke(this, new DialogClickEventArgs((int)which));
                Dismiss();
            };
            return button;
        }

        public class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
                Context = context;
            }

            internal Context Context { get; }

            internal string Title { get; private set; }

            internal string Message { get; private set; }

            internal View View { get; private set; }

            internal string PositiveText { get; private set; }

            internal EventHandler<DialogClickEventArgs> PositiveHandler { get; private set; }

            internal string NegativeText { get; private set; }

            internal EventHandler<DialogClickEventArgs> NegativeHandler { get; private set; }

            public Builder SetTitle(string title)
            {
                Title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                Message = message;
                return this;
            }

            public Builder SetView(View view)
            {
                View = view;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                PositiveText = text;
                PositiveHandler = handler;
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                NegativeText = text;
                NegativeHandler = handler;
                return this;
            }

            public AlertDialog Create()
            {
                return new AlertDialog(this);
            }
        }
    }
}

namespace Android.Content
{
    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }
}
