// Stand-in for the Android platform (Android.Print): nothing here has Android.

namespace Android.Print
{
    public class PageRange : Java.Lang.Object
    {
        public PageRange(int start, int end)
        {
            Start = start;
            End = end;
        }

        public static PageRange AllPages { get; } = new PageRange(0, int.MaxValue);

        public int Start { get; }

        public int End { get; }
    }
}
