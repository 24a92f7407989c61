// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
namespace Java.Interop
{
    /// <summary>Marks a managed peer of a Java object.</summary>
    public interface IJavaPeerable
    {
    }
}
