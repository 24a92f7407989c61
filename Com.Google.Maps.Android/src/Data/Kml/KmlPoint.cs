/*
 * Exposes a Java KmlPoint to managed code as a subclass of Point, adding one property, Altitude,
 * read across JNI through the static _members table. Altitude is a boxed java.lang.Double declared
 * nullable, so callers check for null before reading its value. As in the placemark type, a lazily
 * built delegate lets Java call back into n_GetAltitude, which reads the managed property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data.Kml
{
    [Register("com/google/maps/android/data/kml/KmlPoint", DoNotGenerateAcw = true)]
    public class KmlPoint : Point
    {
        /// <summary>
        /// Handle of the KmlPoint Java class; `new` hides Point's class_ref so this type resolves
        /// its own class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Supplies this type's member table to the base class so its calls bind to KmlPoint.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "trimming is disabled")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "aot is disabled")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "trimming is disabled")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "aot is disabled")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
            Justification = "trimming is disabled")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
            Justification = "aot is disabled")]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java handle; transfer decides whether the wrapper takes over the
        /// reference or leaves it with the caller.
        /// </summary>
        protected KmlPoint(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Callback cache for getAltitude; null until first requested, then reused.
        /// </summary>
        static Delegate? cb_getAltitude;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in Altitude's Register attribute; it wraps n_GetAltitude once with
        /// JNINativeWrapper.CreateDelegate.
        /// </summary>
        static Delegate GetGetAltitudeHandler()
        {
            if (cb_getAltitude == null)
                cb_getAltitude = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetAltitude);
            return cb_getAltitude;
        }

        /// <summary>
        /// Java-to-managed entry for getAltitude. It finds the peer with DoNotTransfer, because the
        /// caller owns native__this, and returns the managed Altitude as a new local reference.
        /// </summary>
        static IntPtr n_GetAltitude(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPoint>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.Altitude);
        }
#pragma warning restore 0169

        public virtual unsafe global::Java.Lang.Double? Altitude
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getAltitude", "()Ljava/lang/Double;", "GetGetAltitudeHandler")]
            get
            {
                // Name plus JNI signature: no arguments and a java.lang.Double return, so the
                // result is an object reference and not a primitive double.
                const string __id = "getAltitude.()Ljava/lang/Double;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The wrapper owns the returned local reference.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Double>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Single member table for KmlPoint, shared by class_ref, the threshold overrides and
        /// Altitude.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/kml/KmlPoint", typeof(KmlPoint));
    }
}
