// Stand-in for the Android/Java platform (Java.Interop): nothing here has Android.
namespace Java.Interop
{
    /// <summary>A Java class as JNI sees it; only its class reference is asked for.</summary>
    public sealed class JniType
    {
        public JniObjectReference PeerReference { get; }
    }
}
