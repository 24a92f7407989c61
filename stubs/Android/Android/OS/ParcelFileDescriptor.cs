// Stand-in for the Android/Java platform (Android.OS): nothing here has Android.
namespace Android.OS
{
    public class ParcelFileDescriptor : Java.Lang.Object
    {
    }
}
