// Stand-in for Google Play services (Android.Gms.Maps.Model): nothing here has Android.
using Android.Graphics;

namespace Android.Gms.Maps.Model
{
    /// <summary>The image of a marker icon.</summary>
    public sealed class BitmapDescriptor : Java.Lang.Object
    {
        internal BitmapDescriptor(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        internal Bitmap Bitmap { get; }
    }

    public sealed class BitmapDescriptorFactory : Java.Lang.Object
    {
        public static BitmapDescriptor FromBitmap(Bitmap image)
        {
            return new BitmapDescriptor(image);
        }
    }
}
