// Stand-in for the Android/Java platform (Java.Lang): nothing here has Android.
// The root of every Java peer. A peer made with a managed constructor has no Java object behind
// it, so its Handle stays zero; wrapping a Java handle, or looking one up, needs a Java VM.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IJavaObject, IJavaPeerable
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        public Object()
        {
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                throw new NotSupportedException("Wrapping a Java object handle needs a Java VM; nothing here has Android.");
        }

        public IntPtr Handle => IntPtr.Zero;

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            throw new NotSupportedException("Taking over a Java object handle needs a Java VM; nothing here has Android.");
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            throw new NotSupportedException($"Looking up the {typeof(T).Name} peer of a Java handle needs a Java VM; nothing here has Android.");
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            throw new NotSupportedException($"Looking up the {typeof(T).Name} peer of a Java handle needs a Java VM; nothing here has Android.");
        }

        /// <summary>A peer without a Java object holds no reference to release.</summary>
        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
