// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// A compound button keeps whether it is checked; a click toggles it, and each change raises
// CheckedChange. An image button keeps its image as an image view does.
using System;
using Android.Content;
using Android.Util;

namespace Android.Widget
{
    public class ImageButton : ImageView
    {
        public ImageButton(Context context)
            : base(context)
        {
        }

        public ImageButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    public abstract class CompoundButton : Button
    {
        private bool _checked;

        protected CompoundButton(Context context)
            : base(context)
        {
            Click += (sender, e) => Checked = !Checked;
        }

        protected CompoundButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            _checked = (attrs as XmlAttributeSet)?.GetAndroidValue("checked") == "true";
            Click += (sender, e) => Checked = !Checked;
        }

        public virtual bool Checked
        {
            get => _checked;
            set
            {
                if (_checked == value)
                    return;

                _checked = value;
                CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context)
            : base(context)
        {
        }

        public CheckBox(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
