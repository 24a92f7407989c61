// Stand-in for the Android platform (Android.Text): nothing here has Android.
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Lang;

namespace Android.Text
{
    /// <summary>The text of an edit field, as its watchers are given it.</summary>
    public interface IEditable : ICharSequence, ISpannable
    {
    }

    /// <summary>A span that is not copied with the text (e.g. a text watcher).</summary>
    public interface INoCopySpan : Android.Runtime.IJavaObject
    {
    }

    public class AfterTextChangedEventArgs : EventArgs
    {
        public AfterTextChangedEventArgs(IEditable editable)
        {
            Editable = editable;
        }

        public IEditable Editable { get; }
    }

    /// <summary>A snapshot of an edit field's text.</summary>
    internal sealed class EditableText : Java.Lang.Object, IEditable
    {
        private readonly string _text;

        public EditableText(string text)
        {
            _text = text ?? string.Empty;
        }

        public int Length()
        {
            return _text.Length;
        }

        public IEnumerator<char> GetEnumerator()
        {
            return _text.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
