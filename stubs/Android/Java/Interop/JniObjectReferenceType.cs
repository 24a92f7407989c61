// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid = 0,
        Local = 1,
    }
}
