// Stand-in for the Java platform (Java.Lang): nothing here has Android.
using System.Collections;
using System.Collections.Generic;

namespace Java.Lang
{
    public sealed class String : Java.Lang.Object, ICharSequence
    {
        private readonly string _value;

        /// <summary>
        /// Unlike Xamarin, no Java string is created; the text stays managed.
        /// </summary>
        public String(string value)
        {
            _value = value ?? string.Empty;
        }

        public int Length()
        {
            return _value.Length;
        }

        public IEnumerator<char> GetEnumerator()
        {
            return _value.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public override string ToString()
        {
            return _value;
        }
    }
}
