// Stand-in for the Android platform (Android.Text): nothing here has Android.
namespace Android.Text
{
    public enum SpanTypes
    {
        ExclusiveExclusive = 33,
    }
}
