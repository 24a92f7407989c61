// Stand-in for the Android platform (Android.Net): nothing here has Android.
namespace Android.Net
{
    public abstract partial class Uri
    {
        public static Uri Parse(string uriString)
        {
            return new StringUri(uriString);
        }

        public static Uri FromParts(string scheme, string ssp, string fragment)
        {
            // Joins the parts unencoded; Android's fromParts percent-encodes ssp and fragment.
            return new StringUri(scheme + ":" + ssp + (fragment == null ? string.Empty : "#" + fragment));
        }

        private sealed class StringUri : Uri
        {
            private readonly string _value;

            public StringUri(string value)
            {
                _value = value;
            }

            public override string ToString()
            {
                return _value;
            }
        }
    }
}
