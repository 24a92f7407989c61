// Stand-in for the Android platform (Android.Widget): nothing here has Android.
// What an edit field does with its text: new text goes through the input filters, the text
// watchers and AfterTextChanged are told of each change, setting the text puts the cursor at the
// start, and the keyboard's action key (OnEditorAction) raises EditorAction. Hint, input type,
// IME options, typeface and transformation are kept (nothing is drawn).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Java.Lang;

namespace Android.Widget
{
    public partial class TextView
    {
        private readonly List<ITextWatcher> _watchers = new List<ITextWatcher>();
        private IInputFilter[] _filters = System.Array.Empty<IInputFilter>();

        public string Hint { get; set; }

        public ImeAction ImeOptions { get; set; }

        public InputTypes InputType { get; set; } = InputTypes.ClassText;

        public Typeface Typeface { get; set; }

        public ITransformationMethod TransformationMethod { get; set; }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

        public event EventHandler<EditorActionEventArgs> EditorAction;

        public void AddTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Add(watcher);
        }

        public void RemoveTextChangedListener(ITextWatcher watcher)
        {
            _watchers.Remove(watcher);
        }

        public void SetFilters(IInputFilter[] filters)
        {
            _filters = filters ?? throw new IllegalArgumentException("filters may not be null");
        }

        public void SetTypeface(Typeface tf)
        {
            Typeface = tf;
        }

        public void SetText(string text, BufferType type)
        {
            SetText(new Java.Lang.String(text), type);
        }

        public void SetSelection(int index)
        {
            SetSelection(index, index);
        }

        public void SetSelection(int start, int stop)
        {
            var length = Text.Length;
            if (start < 0 || start > length || stop < 0 || stop > length)
                throw new IndexOutOfBoundsException($"setSpan ({start} ... {stop}) ends beyond length {length}");

            MoveSelection(start, stop);
        }

        protected virtual void OnSelectionChanged(int selStart, int selEnd)
        {
        }

        /// <summary>As the keyboard's action key does: raises EditorAction with that action.</summary>
        public void OnEditorAction(ImeAction actionCode)
        {
            EditorAction?.Invoke(this, new EditorActionEventArgs(false, actionCode));
        }

        private ICharSequence Filter(ICharSequence text, string before)
        {
            foreach (var filter in _filters)
            {
                var dest = new EditableText(before);
                var filtered = filter.FilterFormatted(text, 0, text.Length(), dest, 0, before.Length);
                if (filtered != null)
                    text = filtered;
            }

            return text;
        }

        private void MoveSelection(int start, int stop)
        {
            if (start == SelectionStart && stop == SelectionEnd)
                return;

            SelectionStart = start;
            SelectionEnd = stop;
            OnSelectionChanged(start, stop);
        }

        public class EditorActionEventArgs : EventArgs
        {
            public EditorActionEventArgs(bool handled, ImeAction actionId)
            {
                Handled = handled;
                ActionId = actionId;
            }

            public bool Handled { get; set; }

            public ImeAction ActionId { get; }
        }
    }
}
