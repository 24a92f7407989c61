// Stand-in for AndroidX AppCompat (AndroidX.AppCompat.App): nothing here has Android.
namespace AndroidX.AppCompat.App
{
    public abstract class AppCompatDelegate : Java.Lang.Object
    {
        /// <summary>Whether vector drawables may be used from resources; kept (nothing is drawn here).</summary>
        public static bool CompatVectorFromResourcesEnabled { get; set; }
    }
}
