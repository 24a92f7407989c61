// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// A text view keeps its text (read from android:text in layout XML) and tells TextChanged
// listeners about each change.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Text;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget
{
    public partial class TextView
    {
        private ICharSequence _text = new Java.Lang.String(string.Empty);

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            var text = (attrs as XmlAttributeSet)?.GetAndroidValue("text");
            // A value starting with "@" is skipped and leaves the text empty here, whereas Android
            // resolves such a reference (for example @string/...) to the resource's text.
            if (text != null && !text.StartsWith("@", StringComparison.Ordinal))
                _text = new Java.Lang.String(text);
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr)
            : this(context, attrs)
        {
        }

        public TextView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : this(context, attrs)
        {
        }

        public string Text
        {
            get => _text.ToString();
            set => TextFormatted = new Java.Lang.String(value);
        }

        public ICharSequence TextFormatted
        {
            get => _text;
            set => SetText(value, BufferType.Normal);
        }

        public PaintFlags PaintFlags { get; set; }

        public event EventHandler<TextChangedEventArgs> TextChanged;

        public void SetText(ICharSequence text, BufferType type)
        {
            var before = _text.ToString();
            var next = Filter(text ?? new Java.Lang.String(string.Empty), before);
            // An unchanged text returns before any listener is told; Android's TextView notifies
            // its text watchers on every SetText, even with the same text.
            if (before == next.ToString())
                return;

            foreach (var watcher in _watchers.ToList())
                watcher.BeforeTextChanged(_text, 0, before.Length, next.Length());
            _text = next;
            var after = _text.ToString();
            MoveSelection(0, 0);
            TextChanged?.Invoke(this, new TextChangedEventArgs(after.ToList(), 0, before.Length, after.Length));
            foreach (var watcher in _watchers.ToList())
                watcher.OnTextChanged(_text, 0, before.Length, after.Length);

            var editable = new EditableText(after);
            AfterTextChanged?.Invoke(this, new AfterTextChangedEventArgs(editable));
            foreach (var watcher in _watchers.ToList())
                watcher.AfterTextChanged(editable);
        }

        public enum BufferType
        {
            Normal = 0,
            Spannable = 1,
            Editable = 2,
        }
    }

    public class EditText : TextView
    {
        public EditText(Context context)
            : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(context, attrs, defStyleAttr)
        {
        }

        public EditText(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(context, attrs, defStyleAttr, defStyleRes)
        {
        }

        protected EditText(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    public class Button : TextView
    {
        public Button(Context context)
            : base(context)
        {
        }

        public Button(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
