// Stand-in for the Android/Java platform (Android.Util): nothing here has Android.
namespace Android.Util
{
    /// <summary>The attributes of a view read from layout XML.</summary>
    public partial interface IAttributeSet
    {
    }
}
