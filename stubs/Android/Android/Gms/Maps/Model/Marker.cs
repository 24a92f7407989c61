// Stand-in for the Android/Java platform (Android.Gms.Maps.Model): nothing here has Android.
namespace Android.Gms.Maps.Model
{
    public class Marker : Java.Lang.Object
    {
    }
}
