// Stand-in for the Android platform (Android.Content.Res): nothing here has Android.
// The values a layout element gives to the attributes a view asked for (ObtainStyledAttributes),
// by index in that list.
namespace Android.Content.Res
{
    public class TypedArray : Java.Lang.Object
    {
        private readonly string[] _values;

        internal TypedArray(string[] values)
        {
            _values = values;
        }

        /// <summary>The integer the attribute at that index is set to, else defValue.</summary>
        public int GetInt(int index, int defValue)
        {
            return index >= 0 && index < _values.Length && int.TryParse(_values[index], out var value) ? value : defValue;
        }

        public void Recycle()
        {
        }
    }
}
