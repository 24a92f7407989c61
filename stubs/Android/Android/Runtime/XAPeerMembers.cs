// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
using System;
using Java.Interop;

namespace Android.Runtime
{
    /// <summary>The peer members the generated bindings declare for each bound Java type.</summary>
    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType)
            : base(jniPeerTypeName, managedPeerType)
        {
        }
    }
}
