// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public sealed class Boolean : Java.Lang.Object
    {
        private readonly bool _value;

        private Boolean(bool value)
        {
            _value = value;
        }

        public bool BooleanValue()
        {
            return _value;
        }

        public static Boolean ValueOf(bool b)
        {
            return new Boolean(b);
        }
    }
}
