// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
// java.lang.Throwable is a managed exception, so Java errors can be thrown and caught as such.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));

        public Throwable(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                throw new NotSupportedException("Wrapping a Java throwable handle needs a Java VM; nothing here has Android.");
        }

        public IntPtr Handle => IntPtr.Zero;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        /// <summary>A throwable without a Java object holds no reference to release.</summary>
        public void Dispose()
        {
        }
    }
}
