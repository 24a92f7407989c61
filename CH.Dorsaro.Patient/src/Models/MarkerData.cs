/*
 * Wraps a Java MarkerData object so managed code can read and write its AssociatedDoctors and
 * mapMarker fields and call its getLocation, setLocation and ContainDoctor methods over JNI. Every
 * access goes through the shared static _members table, which is tied to the Java class path and
 * looks members up by their name-plus-signature strings. Managed callers reach Java by virtual
 * invocation. The static n_ methods run the other way: each turns a Java call into a call on the
 * managed virtual member, through a delegate that is built once and cached in a cb_ field.
 */
using Android.Runtime;
using Android.Gms.Maps.Model;
using System;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;

namespace CH.Dorsaro.Patient.Models
{
    /// <summary>
    /// Marker Data.
    /// </summary>
    [Register("ch/dorsaro/patient/models/MarkerData", DoNotGenerateAcw = true)]
    public class MarkerData : Java.Lang.Object
    {
        /// <summary>
        /// Backed directly by the Java field rather than by a managed copy, so each get reads the
        /// field over JNI and returns a new wrapper.
        /// </summary>
        [Register("AssociatedDoctors")]
        public IList AssociatedDoctors
        {
            get
            {
                // The field value arrives as a local reference, and TransferLocalRef hands it to
                // the wrapper, which then owns and releases it.
                return JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("AssociatedDoctors.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                // Converts the managed list into a Java list and yields a local reference that
                // this setter must free.
                IntPtr native_value = JavaList.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("AssociatedDoctors.Ljava/util/List;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                }
                finally
                {
                    // Runs in finally so the local reference is freed even when SetValue throws,
                    // which stops local references from piling up.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Follows the same read and write pattern as AssociatedDoctors, but for a single Marker
        /// object.
        /// </summary>
        [Register("mapMarker")]
        public Marker MapMarker
        {
            get
            {
                return Java.Lang.Object.GetObject<Marker>(_members.InstanceFields.GetObjectValue("mapMarker.Lcom/google/android/gms/maps/model/Marker;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue("mapMarker.Lcom/google/android/gms/maps/model/Marker;", this, new JniObjectReference(native_value, JniObjectReferenceType.Local));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Raw handle of the Java class, taken from the shared _members table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Binds this type to the given Java class path, and every field and method id string below
        /// is resolved against that class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("ch/dorsaro/patient/models/MarkerData", typeof(MarkerData));

        #region Java Method

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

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
        /// Wraps an existing Java instance, and transfer decides whether the wrapper takes over the
        /// passed reference or leaves it with the caller.
        /// </summary>
        protected MarkerData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        #endregion

        static Delegate cb_getLocation;
#pragma warning disable 0169
        /// <summary>
        /// Creates the marshalling delegate on the first request and reuses it afterwards; the
        /// Register attribute on the Location getter names this method so the runtime can find it.
        /// </summary>
        static Delegate GetGetLocationHandler()
        {
            if (cb_getLocation == null)
                cb_getLocation = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetLocation);
            return cb_getLocation;
        }

        /// <summary>
        /// Runs when Java calls getLocation. DoNotTransfer leaves native__this owned by the caller,
        /// and the result goes back as a new local reference for Java.
        /// </summary>
        static IntPtr n_GetLocation(IntPtr jnienv, IntPtr native__this)
        {
            MarkerData __this = Java.Lang.Object.GetObject<MarkerData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.Location);
        }
#pragma warning restore 0169

        static Delegate cb_setLocation_Lcom_google_android_gms_maps_model_LatLng_;
#pragma warning disable 0169
        /// <summary>
        /// Works like GetGetLocationHandler, but for setLocation.
        /// </summary>
        static Delegate GetSetLocation_Lcom_google_android_gms_maps_model_LatLng_Handler()
        {
            if (cb_setLocation_Lcom_google_android_gms_maps_model_LatLng_ == null)
                cb_setLocation_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_SetLocation_Lcom_google_android_gms_maps_model_LatLng_);
            return cb_setLocation_Lcom_google_android_gms_maps_model_LatLng_;
        }

        static void n_SetLocation_Lcom_google_android_gms_maps_model_LatLng_(IntPtr jnienv, IntPtr native__this, IntPtr native_location)
        {
            MarkerData __this = Java.Lang.Object.GetObject<MarkerData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming LatLng without taking its reference, which stays with the Java
            // caller.
            LatLng location = Java.Lang.Object.GetObject<LatLng>(native_location, JniHandleOwnership.DoNotTransfer);
            __this.Location = location;
        }
#pragma warning restore 0169

        /// <summary>
        /// Gets the location.
        /// </summary>
        /// <value>The location.</value>
        public virtual unsafe global::Android.Gms.Maps.Model.LatLng Location
        {
            [Register("getLocation", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetLocationHandler")]
            get
            {
                const string __id = "getLocation.()Lcom/google/android/gms/maps/model/LatLng;";
                try
                {
                    // Passes a null argument pointer because getLocation takes no parameters.
                    JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                    return Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                }
            }

            [Register("setLocation", "(Lcom/google/android/gms/maps/model/LatLng;)V", "GetSetLocation_Lcom_google_android_gms_maps_model_LatLng_Handler")]
            set
            {
                const string __id = "setLocation.(Lcom/google/android/gms/maps/model/LatLng;)V";
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // Sends a null LatLng as a zero handle, so the Java method receives null.
                    __args[0] = new JniArgumentValue((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Keeps value reachable until the Java call returns, so its handle cannot be
                    // released while Java still uses it.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        [Register("ContainDoctor", "(Ljava/lang/String;)Z", "GetContainDoctor_Ljava_lang_String_Handler")]
        public virtual unsafe bool ContainDoctor(string accountNo)
        {
            const string __id = "ContainDoctor.(Ljava/lang/String;)Z";
            // Creates a new Java string as a local reference, which the finally block deletes once
            // the call returns or throws.
            IntPtr native_accountNo = JNIEnv.NewString(accountNo);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_accountNo);
                bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
                return __rm;
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_accountNo);
            }
        }

        static Delegate cb_ContainDoctor_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate that the Register attribute on ContainDoctor
        /// names.
        /// </summary>
        static Delegate GetContainDoctor_Ljava_lang_String_Handler()
        {
            if (cb_ContainDoctor_Ljava_lang_String_ == null)
                cb_ContainDoctor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z)n_ContainDoctor_Ljava_lang_String_);
            return cb_ContainDoctor_Ljava_lang_String_;
        }

        static bool n_ContainDoctor_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_accountNo)
        {
            MarkerData __this = Java.Lang.Object.GetObject<MarkerData>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a managed string without taking its reference.
            string accountNo = JNIEnv.GetString(native_accountNo, JniHandleOwnership.DoNotTransfer);
            bool __ret = __this.ContainDoctor(accountNo);
            return __ret;
        }
#pragma warning restore 0169
    }
}
