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
            if (text != null && !text.StartsWith("@", StringComparison.Ordinal))
                _text = new Java.Lang.String(text);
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
            _text = text ?? new Java.Lang.String(string.Empty);
            var after = _text.ToString();
            if (before != after)
                TextChanged?.Invoke(this, new TextChangedEventArgs(after.ToList(), 0, before.Length, after.Length));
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
