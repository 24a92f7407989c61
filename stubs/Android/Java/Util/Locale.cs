// Stand-in for the Java platform (Java.Util): nothing here has Android.
namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        public Locale(string language)
        {
            Language = language;
        }

        public string Language { get; }
    }
}
