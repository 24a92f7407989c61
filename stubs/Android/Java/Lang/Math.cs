// Stand-in for the Java platform (Java.Lang): nothing here has Android.
namespace Java.Lang
{
    public sealed class Math : Java.Lang.Object
    {
        public static int Max(int a, int b)
        {
            return System.Math.Max(a, b);
        }

        public static int Min(int a, int b)
        {
            return System.Math.Min(a, b);
        }
    }
}
