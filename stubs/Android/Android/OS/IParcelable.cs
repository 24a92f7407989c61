// Stand-in for the Android platform (Android.OS): nothing here has Android.
namespace Android.OS
{
    /// <summary>An object that can go into an intent or a bundle as it is.</summary>
    public interface IParcelable : Android.Runtime.IJavaObject
    {
    }
}
