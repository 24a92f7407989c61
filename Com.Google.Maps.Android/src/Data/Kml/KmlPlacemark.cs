/*
 * Exposes a Java KmlPlacemark object to managed code as a subclass of Feature, and forwards each
 * property read across JNI to the matching Java getter. Every member shares the static _members
 * table, which binds the Java class name to this managed type and looks up Java method IDs by
 * name-plus-signature strings. Each getter also has a reverse path. A lazily built delegate, named
 * as the connector in the getter's Register attribute, lets Java call an n_ method. That method
 * finds the managed peer and reads the same virtual property, so a managed override can answer the
 * Java call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data.Kml
{
    [Register("com/google/maps/android/data/kml/KmlPlacemark", DoNotGenerateAcw = true)]
    public class KmlPlacemark : Com.Google.Maps.Android.Data.Feature
    {
        /// <summary>
        /// Handle of the Java class resolved through _members; `new` hides Feature's class_ref so
        /// code in this type resolves KmlPlacemark rather than the base class.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the base Java.Lang.Object this type's member table, so calls made through it
        /// resolve against the KmlPlacemark Java class and not Feature's.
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

        /// <summary>
        /// Same class handle as class_ref, reported to the base class through its override point.
        /// </summary>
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

        /// <summary>
        /// Managed type recorded in _members, which is typeof(KmlPlacemark).
        /// </summary>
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
        /// Wraps an existing Java object handle. transfer decides whether this wrapper takes over
        /// that reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer). Because
        /// the constructor is protected, instances come from GetObject or from subclasses.
        /// </summary>
        protected KmlPlacemark(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached callback delegate; null until GetGetInlineStyleHandler is first asked for it,
        /// then reused.
        /// </summary>
        static Delegate? cb_getInlineStyle;
#pragma warning disable 0169
        /// <summary>
        /// Connector named in InlineStyle's Register attribute. It casts n_GetInlineStyle to the
        /// (IntPtr env, IntPtr self) -&gt; IntPtr shape and wraps it with
        /// JNINativeWrapper.CreateDelegate on the first call only.
        /// </summary>
        static Delegate GetGetInlineStyleHandler()
        {
            if (cb_getInlineStyle == null)
                cb_getInlineStyle = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetInlineStyle);
            return cb_getInlineStyle;
        }

        /// <summary>
        /// Runs when Java calls getInlineStyle on an object whose peer is managed. DoNotTransfer is
        /// used because native__this belongs to the JNI caller and must not be released here.
        /// </summary>
        static IntPtr n_GetInlineStyle(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPlacemark>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reads the virtual InlineStyle property, so a managed override supplies the value,
            // then turns the wrapper into a new local JNI reference that Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle(__this.InlineStyle);
        }
#pragma warning restore 0169

        public virtual unsafe global::Com.Google.Maps.Android.Data.Kml.KmlStyle? InlineStyle
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getInlineStyle", "()Lcom/google/maps/android/data/kml/KmlStyle;", "GetGetInlineStyleHandler")]
            get
            {
                // The lookup key is the method name plus its JNI signature. "()L…KmlStyle;" means
                // no arguments and a KmlStyle return, and _members resolves and caches the Java
                // method ID from it.
                const string __id = "getInlineStyle.()Lcom/google/maps/android/data/kml/KmlStyle;";
                try
                {
                    // Virtual invocation, so a Java-side override of getInlineStyle is honoured;
                    // null means no arguments are passed.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // TransferLocalRef makes the returned wrapper own the local reference produced
                    // by the call, so this method keeps none.
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback cache for getMarkerOptions, filled on first request just like
        /// cb_getInlineStyle.
        /// </summary>
        static Delegate? cb_getMarkerOptions;
#pragma warning disable 0169
        static Delegate GetGetMarkerOptionsHandler()
        {
            if (cb_getMarkerOptions == null)
                cb_getMarkerOptions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetMarkerOptions);
            return cb_getMarkerOptions;
        }

        /// <summary>
        /// Java-to-managed entry for getMarkerOptions: finds the peer without taking ownership and
        /// returns its MarkerOptions as a fresh local reference.
        /// </summary>
        static IntPtr n_GetMarkerOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPlacemark>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.MarkerOptions);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Gms.Maps.Model.MarkerOptions? MarkerOptions
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
            get
            {
                // No-argument method returning com.google.android.gms.maps.model.MarkerOptions,
                // keyed the same way as getInlineStyle.
                const string __id = "getMarkerOptions.()Lcom/google/android/gms/maps/model/MarkerOptions;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // The wrapper takes ownership of the returned local reference.
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback cache for getPolygonOptions, created lazily and reused afterwards.
        /// </summary>
        static Delegate? cb_getPolygonOptions;
#pragma warning disable 0169
        static Delegate GetGetPolygonOptionsHandler()
        {
            if (cb_getPolygonOptions == null)
                cb_getPolygonOptions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPolygonOptions);
            return cb_getPolygonOptions;
        }

        /// <summary>
        /// Java-to-managed entry for getPolygonOptions, using the same lookup and return steps as
        /// n_GetMarkerOptions.
        /// </summary>
        static IntPtr n_GetPolygonOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPlacemark>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.PolygonOptions);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Gms.Maps.Model.PolygonOptions? PolygonOptions
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
            get
            {
                // Key for the no-argument getter whose return type is PolygonOptions.
                const string __id = "getPolygonOptions.()Lcom/google/android/gms/maps/model/PolygonOptions;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback cache for getPolylineOptions, created lazily and reused afterwards.
        /// </summary>
        static Delegate? cb_getPolylineOptions;
#pragma warning disable 0169
        static Delegate GetGetPolylineOptionsHandler()
        {
            if (cb_getPolylineOptions == null)
                cb_getPolylineOptions = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetPolylineOptions);
            return cb_getPolylineOptions;
        }

        /// <summary>
        /// Java-to-managed entry for getPolylineOptions, following the same steps as the other
        /// object getters.
        /// </summary>
        static IntPtr n_GetPolylineOptions(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPlacemark>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle(__this.PolylineOptions);
        }
#pragma warning restore 0169

        public virtual unsafe global::Android.Gms.Maps.Model.PolylineOptions? PolylineOptions
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
            get
            {
                // Key for the no-argument getter whose return type is PolylineOptions.
                const string __id = "getPolylineOptions.()Lcom/google/android/gms/maps/model/PolylineOptions;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Callback cache for getStyleId, created lazily and reused afterwards.
        /// </summary>
        static Delegate? cb_getStyleId;
#pragma warning disable 0169
        static Delegate GetGetStyleIdHandler()
        {
            if (cb_getStyleId == null)
                cb_getStyleId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetStyleId);
            return cb_getStyleId;
        }

        /// <summary>
        /// Java-to-managed entry for getStyleId. Unlike the object getters, it must build a Java
        /// string from a managed string.
        /// </summary>
        static IntPtr n_GetStyleId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Google.Maps.Android.Data.Kml.KmlPlacemark>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // NewString creates a java.lang.String local reference from the managed StyleId, which
            // Java gets as the return value.
            return JNIEnv.NewString(__this.StyleId);
        }
#pragma warning restore 0169

        public virtual unsafe string StyleId
        {
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2026:RequiresUnreferencedCode",
                Justification = "trimming is disabled")]
            [global::System.Diagnostics.CodeAnalysis.SuppressMessage("AOT", "IL3050:RequiresDynamicCode",
                Justification = "aot is disabled")]
            [global::Android.Runtime.Register("getStyleId", "()Ljava/lang/String;", "GetGetStyleIdHandler")]
            get
            {
                // Key for the no-argument getter whose return type is java.lang.String.
                const string __id = "getStyleId.()Ljava/lang/String;";
                try
                {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    // GetString converts the returned Java string to a managed string and takes
                    // over its local reference.
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                }
            }
        }

        /// <summary>
        /// Shared by every member of the class: it binds the JNI class name to
        /// typeof(KmlPlacemark), and class_ref, the threshold overrides and all getters read
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/kml/KmlPlacemark", typeof(KmlPlacemark));
    }
}
