/*
 * Wraps a Java object that implements the doctor-map interface so managed code can read its
 * markers, camera position, icons and info panel, toggle the dismiss-next-camera-move flag,
 * request marker bitmaps and forward cluster-item taps. Calls run in two directions. Each public
 * member looks up a Java method ID on the wrapped object's class once, caches it, and calls
 * through JNI. Each static n_ method is an entry point from Java that finds the managed
 * implementation behind a handle and calls the matching member. The constructor must resolve
 * class_ref first, because every method ID lookup uses it.
 */
using Android.Gms.Maps.Model;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using Java.Lang;
using CH.Dorsaro.Patient.Models;
using Android.Gms.Maps;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Interfaces
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctorsMap']"
    [global::Android.Runtime.Register ("ch/dorsaro/patient/interfaces/IDoctorsMap", DoNotGenerateAcw=true)]
    internal class IDoctorsMapInvoker : global::Java.Lang.Object, global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap {

        /// <summary>
        /// Global reference to the concrete Java class of the wrapped object, not the interface
        /// class. Every GetMethodID below resolves against it, so it must stay valid for as long as
        /// the wrapper is used.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// Hides the inherited static GetObject so that a raw handle yields the interface type. The
        /// transfer argument decides whether the returned wrapper takes over the given reference
        /// and later releases it.
        /// </summary>
        public static new global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base-constructor argument list, so an object that does not implement the
        /// Java interface is rejected before the base class takes ownership of the handle. For
        /// example, a handle to a java.lang.String fails IsInstanceOf and throws
        /// InvalidCastException naming both types.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "ch.dorsaro.patient.interfaces.IDoctorsMap"));
            return handle;
        }

        /// <summary>
        /// Returns the concrete class captured in the constructor, which the base Java.Lang.Object
        /// uses as the class for this peer's JNI calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Reports IDoctorsMapInvoker itself, the managed type recorded in _members.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Because Validate(handle) is evaluated as the base argument, an invalid handle throws
        /// before any reference is stored or adopted.
        /// </summary>
        public IDoctorsMapInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is only good for the current JNI
            // frame, so it is promoted to a global one. The local copy is then deleted so that
            // repeated construction does not fill the local reference table.
            IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
            class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
            global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
        }

        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Cached delegate for the getCityCenterMarker callback from Java. It is static, so one
        /// delegate serves every instance.
        /// </summary>
        static Delegate? cb_getCityCenterMarker;
#pragma warning disable 0169
        /// <summary>
        /// Creates the delegate on first request and reuses it afterwards. The cast to the delegate
        /// type must match n_GetCityCenterMarker: two pointers in, one object handle out.
        /// </summary>
        static Delegate GetGetCityCenterMarkerHandler ()
        {
            if (cb_getCityCenterMarker == null)
                cb_getCityCenterMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityCenterMarker);
            return cb_getCityCenterMarker;
        }

        /// <summary>
        /// Entry point from Java. The runtime supplies jnienv and native__this, the handle is
        /// resolved to its managed implementation, and the marker it returns is turned into a new
        /// local reference that Java receives as the method result.
        /// </summary>
        static IntPtr n_GetCityCenterMarker (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is needed because native__this belongs to the caller's JNI frame;
            // adopting it would release a reference that the caller still owns.
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CityCenterMarker!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached method ID, where IntPtr.Zero means it has not been looked up yet. It is per
        /// instance because the lookup uses this instance's class_ref.
        /// </summary>
        IntPtr id_getCityCenterMarker;
        public global::Android.Gms.Maps.Model.Marker? CityCenterMarker {
            get {
                // The descriptor "()Lcom/google/android/gms/maps/model/Marker;" means no arguments
                // and a Marker result. It must match the Java method exactly, or GetMethodID
                // fails.
                if (id_getCityCenterMarker == IntPtr.Zero)
                    id_getCityCenterMarker = JNIEnv.GetMethodID (class_ref, "getCityCenterMarker", "()Lcom/google/android/gms/maps/model/Marker;");
                // CallObjectMethod returns a fresh local reference, and TransferLocalRef hands it
                // to the wrapper to release. The trailing ! only silences the nullable warning; it
                // performs no runtime check.
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (JNIEnv.CallObjectMethod (Handle, id_getCityCenterMarker), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same lazy, static caching as cb_getCityCenterMarker, here for the camera position
        /// callback.
        /// </summary>
        static Delegate? cb_getCurrentCameraPosition;
#pragma warning disable 0169
        static Delegate GetGetCurrentCameraPositionHandler ()
        {
            if (cb_getCurrentCameraPosition == null)
                cb_getCurrentCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentCameraPosition);
            return cb_getCurrentCameraPosition;
        }

        /// <summary>
        /// Returns the implementation's current CameraPosition to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetCurrentCameraPosition (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CurrentCameraPosition!);
        }
#pragma warning restore 0169

        IntPtr id_getCurrentCameraPosition;
        /// <summary>
        /// Reads the camera position from the Java object on every access; only the method ID is
        /// cached.
        /// </summary>
        public global::Android.Gms.Maps.Model.CameraPosition? CurrentCameraPosition {
            get {
                if (id_getCurrentCameraPosition == IntPtr.Zero)
                    id_getCurrentCameraPosition = JNIEnv.GetMethodID (class_ref, "getCurrentCameraPosition", "()Lcom/google/android/gms/maps/model/CameraPosition;");
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.CameraPosition> (JNIEnv.CallObjectMethod (Handle, id_getCurrentCameraPosition), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate for the Java-side read of the dismiss flag. Its delegate type returns a boolean
        /// rather than an object handle.
        /// </summary>
        static Delegate? cb_isDismissNextCameraMove;
#pragma warning disable 0169
        static Delegate GetIsDismissNextCameraMoveHandler ()
        {
            if (cb_isDismissNextCameraMove == null)
                cb_isDismissNextCameraMove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDismissNextCameraMove);
            return cb_isDismissNextCameraMove;
        }

        /// <summary>
        /// Booleans cross JNI directly, so no handle conversion is needed on the way back.
        /// </summary>
        static bool n_IsDismissNextCameraMove (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.DismissNextCameraMove;
        }
#pragma warning restore 0169

        static Delegate? cb_setDismissNextCameraMove_Z;
#pragma warning disable 0169
        static Delegate GetSetDismissNextCameraMove_ZHandler ()
        {
            if (cb_setDismissNextCameraMove_Z == null)
                cb_setDismissNextCameraMove_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDismissNextCameraMove_Z);
            return cb_setDismissNextCameraMove_Z;
        }

        /// <summary>
        /// Setter entry point: the boolean p0 from Java is written straight to the managed
        /// property.
        /// </summary>
        static void n_SetDismissNextCameraMove_Z (IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.DismissNextCameraMove = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter and the setter call different Java methods, isDismissNextCameraMove and
        /// setDismissNextCameraMove, so each keeps its own cached ID.
        /// </summary>
        IntPtr id_isDismissNextCameraMove;
        IntPtr id_setDismissNextCameraMove_Z;
        public unsafe bool DismissNextCameraMove {
            get {
                if (id_isDismissNextCameraMove == IntPtr.Zero)
                    id_isDismissNextCameraMove = JNIEnv.GetMethodID (class_ref, "isDismissNextCameraMove", "()Z");
                // Every read goes to the Java object, so a value set from either side is seen on
                // the next read.
                return JNIEnv.CallBooleanMethod (Handle, id_isDismissNextCameraMove);
            }
            set {
                if (id_setDismissNextCameraMove_Z == IntPtr.Zero)
                    id_setDismissNextCameraMove_Z = JNIEnv.GetMethodID (class_ref, "setDismissNextCameraMove", "(Z)V");
                // A single stack slot holds the one argument. It only has to live until
                // CallVoidMethod returns. The descriptor "(Z)V" means one boolean in and no
                // result.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                JNIEnv.CallVoidMethod (Handle, id_setDismissNextCameraMove_Z, __args);
            }
        }

        /// <summary>
        /// Delegate cache for the info panel callback.
        /// </summary>
        static Delegate? cb_getDoctorInfoDisplayLayout;
#pragma warning disable 0169
        static Delegate GetGetDoctorInfoDisplayLayoutHandler ()
        {
            if (cb_getDoctorInfoDisplayLayout == null)
                cb_getDoctorInfoDisplayLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoctorInfoDisplayLayout);
            return cb_getDoctorInfoDisplayLayout;
        }

        static IntPtr n_GetDoctorInfoDisplayLayout (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed layout goes back to Java as a new local reference to the same Java view.
            return JNIEnv.ToLocalJniHandle (__this.DoctorInfoDisplayLayout!);
        }
#pragma warning restore 0169

        IntPtr id_getDoctorInfoDisplayLayout;
        /// <summary>
        /// Returns the LinearLayout held on the Java side. The descriptor
        /// "()Landroid/widget/LinearLayout;" must match the declared Java return type.
        /// </summary>
        public global::Android.Widget.LinearLayout? DoctorInfoDisplayLayout {
            get {
                if (id_getDoctorInfoDisplayLayout == IntPtr.Zero)
                    id_getDoctorInfoDisplayLayout = JNIEnv.GetMethodID (class_ref, "getDoctorInfoDisplayLayout", "()Landroid/widget/LinearLayout;");
                return global::Java.Lang.Object.GetObject<global::Android.Widget.LinearLayout> (JNIEnv.CallObjectMethod (Handle, id_getDoctorInfoDisplayLayout), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate cache for the marker list callback.
        /// </summary>
        static Delegate? cb_getDoctorsDigitalMapMarkers;
#pragma warning disable 0169
        static Delegate GetGetDoctorsDigitalMapMarkersHandler ()
        {
            if (cb_getDoctorsDigitalMapMarkers == null)
                cb_getDoctorsDigitalMapMarkers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoctorsDigitalMapMarkers);
            return cb_getDoctorsDigitalMapMarkers;
        }

        static IntPtr n_GetDoctorsDigitalMapMarkers (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // JavaList<DigitalMapMarker>.ToLocalJniHandle turns the managed IList into a
            // java.util.List handle, because a plain object handle cannot carry a managed list.
            return global::Android.Runtime.JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.ToLocalJniHandle (__this.DoctorsDigitalMapMarkers);
        }
#pragma warning restore 0169

        IntPtr id_getDoctorsDigitalMapMarkers;
        /// <summary>
        /// Java returns a raw java.util.List. FromJniHandle presents it as an IList of
        /// DigitalMapMarker and takes over the local reference.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> DoctorsDigitalMapMarkers {
            get {
                if (id_getDoctorsDigitalMapMarkers == IntPtr.Zero)
                    id_getDoctorsDigitalMapMarkers = JNIEnv.GetMethodID (class_ref, "getDoctorsDigitalMapMarkers", "()Ljava/util/List;");
                return global::Android.Runtime.JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getDoctorsDigitalMapMarkers), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate cache for the operation-in-progress flag read by Java.
        /// </summary>
        static Delegate? cb_isMapsOperationInProgress;
#pragma warning disable 0169
        static Delegate GetIsMapsOperationInProgressHandler ()
        {
            if (cb_isMapsOperationInProgress == null)
                cb_isMapsOperationInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMapsOperationInProgress);
            return cb_isMapsOperationInProgress;
        }

        static bool n_IsMapsOperationInProgress (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Read-only through this bridge: there is an is-method but no setter pair, unlike
            // DismissNextCameraMove.
            return __this.IsMapsOperationInProgress;
        }
#pragma warning restore 0169

        IntPtr id_isMapsOperationInProgress;
        /// <summary>
        /// Queried through the Java object on every access, so callers see the current value rather
        /// than a saved one.
        /// </summary>
        public unsafe bool IsMapsOperationInProgress {
            get {
                if (id_isMapsOperationInProgress == IntPtr.Zero)
                    id_isMapsOperationInProgress = JNIEnv.GetMethodID (class_ref, "isMapsOperationInProgress", "()Z");
                return JNIEnv.CallBooleanMethod (Handle, id_isMapsOperationInProgress);
            }
        }

        /// <summary>
        /// Delegate cache for the large single-marker Bitmap callback.
        /// </summary>
        static Delegate? cb_getMapMarkerSingleBigIcon;
#pragma warning disable 0169
        static Delegate GetGetMapMarkerSingleBigIconHandler ()
        {
            if (cb_getMapMarkerSingleBigIcon == null)
                cb_getMapMarkerSingleBigIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerSingleBigIcon);
            return cb_getMapMarkerSingleBigIcon;
        }

        static IntPtr n_GetMapMarkerSingleBigIcon (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MapMarkerSingleBigIcon!);
        }
#pragma warning restore 0169

        IntPtr id_getMapMarkerSingleBigIcon;
        /// <summary>
        /// Returns an Android Bitmap, while MapMarkerSingleSmallIcon returns a maps
        /// BitmapDescriptor. The two are different Java types and cannot be swapped in the
        /// descriptors.
        /// </summary>
        public global::Android.Graphics.Bitmap? MapMarkerSingleBigIcon {
            get {
                if (id_getMapMarkerSingleBigIcon == IntPtr.Zero)
                    id_getMapMarkerSingleBigIcon = JNIEnv.GetMethodID (class_ref, "getMapMarkerSingleBigIcon", "()Landroid/graphics/Bitmap;");
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_getMapMarkerSingleBigIcon), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate cache for the small-icon callback.
        /// </summary>
        static Delegate? cb_getMapMarkerSingleSmallIcon;
#pragma warning disable 0169
        static Delegate GetGetMapMarkerSingleSmallIconHandler ()
        {
            if (cb_getMapMarkerSingleSmallIcon == null)
                cb_getMapMarkerSingleSmallIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerSingleSmallIcon);
            return cb_getMapMarkerSingleSmallIcon;
        }

        static IntPtr n_GetMapMarkerSingleSmallIcon (IntPtr jnienv, IntPtr native__this)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.MapMarkerSingleSmallIcon!);
        }
#pragma warning restore 0169

        IntPtr id_getMapMarkerSingleSmallIcon;
        /// <summary>
        /// The descriptor "()Lcom/google/android/gms/maps/model/BitmapDescriptor;" ties this getter
        /// to the maps library type.
        /// </summary>
        public global::Android.Gms.Maps.Model.BitmapDescriptor? MapMarkerSingleSmallIcon {
            get {
                if (id_getMapMarkerSingleSmallIcon == IntPtr.Zero)
                    id_getMapMarkerSingleSmallIcon = JNIEnv.GetMethodID (class_ref, "getMapMarkerSingleSmallIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;");
                return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod (Handle, id_getMapMarkerSingleSmallIcon), JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Delegate cache for the tap callback. Its delegate type takes one object argument and
        /// returns a boolean.
        /// </summary>
        static Delegate? cb_ClusterItemClick_Ljava_lang_Object_;
#pragma warning disable 0169
        static Delegate GetClusterItemClick_Ljava_lang_Object_Handler ()
        {
            if (cb_ClusterItemClick_Ljava_lang_Object_ == null)
                cb_ClusterItemClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ClusterItemClick_Ljava_lang_Object_);
            return cb_ClusterItemClick_Ljava_lang_Object_;
        }

        static bool n_ClusterItemClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The tapped item arrives as a bare java.lang.Object and is wrapped without taking
            // ownership. A zero native_p0 gives a null p0, which is passed on unchanged.
            global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The boolean result goes straight back to the Java caller.
            bool __ret = __this.ClusterItemClick (p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_ClusterItemClick_Ljava_lang_Object_;
        /// <summary>
        /// Forwards a tap to the Java implementation and returns its boolean answer.
        /// </summary>
        public unsafe bool ClusterItemClick (global::Java.Lang.Object? p0)
        {
            if (id_ClusterItemClick_Ljava_lang_Object_ == IntPtr.Zero)
                id_ClusterItemClick_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "ClusterItemClick", "(Ljava/lang/Object;)Z");
            JValue* __args = stackalloc JValue [1];
            // A null p0 is sent as IntPtr.Zero, which Java sees as null. Otherwise the peer's
            // existing handle is passed, and no new reference is created.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __rm = JNIEnv.CallBooleanMethod (Handle, id_ClusterItemClick_Ljava_lang_Object_, __args);
            return __rm;
        }

        /// <summary>
        /// Delegate cache for the big-bitmap callback. Its type takes an int and returns an object
        /// handle.
        /// </summary>
        static Delegate? cb_createBigDrawableForMarker_I;
#pragma warning disable 0169
        static Delegate GetCreateBigDrawableForMarker_IHandler ()
        {
            if (cb_createBigDrawableForMarker_I == null)
                cb_createBigDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateBigDrawableForMarker_I);
            return cb_createBigDrawableForMarker_I;
        }

        static IntPtr n_CreateBigDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The int p0 from Java is passed unchanged to the managed implementation, and the
            // Bitmap it returns goes back to Java as a local reference.
            return JNIEnv.ToLocalJniHandle (__this.CreateBigDrawableForMarker (p0));
        }
#pragma warning restore 0169

        IntPtr id_createBigDrawableForMarker_I;
        /// <summary>
        /// The descriptor "(I)Landroid/graphics/Bitmap;" means one int in and a Bitmap out. For
        /// example, CreateBigDrawableForMarker(3) stores 3 in the single JValue and returns
        /// whatever Bitmap the Java method gives for it.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap? CreateBigDrawableForMarker (int p0)
        {
            if (id_createBigDrawableForMarker_I == IntPtr.Zero)
                id_createBigDrawableForMarker_I = JNIEnv.GetMethodID (class_ref, "createBigDrawableForMarker", "(I)Landroid/graphics/Bitmap;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_createBigDrawableForMarker_I, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Cluster bitmap delegate cache, with the same shape as the big-bitmap one.
        /// </summary>
        static Delegate? cb_createClusterDrawableForMarker_I;
#pragma warning disable 0169
        static Delegate GetCreateClusterDrawableForMarker_IHandler ()
        {
            if (cb_createClusterDrawableForMarker_I == null)
                cb_createClusterDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateClusterDrawableForMarker_I);
            return cb_createClusterDrawableForMarker_I;
        }

        static IntPtr n_CreateClusterDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Same pass-through as the big-bitmap entry point, but it calls the managed
            // CreateClusterDrawableForMarker.
            return JNIEnv.ToLocalJniHandle (__this.CreateClusterDrawableForMarker (p0));
        }
#pragma warning restore 0169

        IntPtr id_createClusterDrawableForMarker_I;
        /// <summary>
        /// Same call shape as CreateBigDrawableForMarker but bound to
        /// createClusterDrawableForMarker. Swapping the name strings between the three bitmap
        /// methods would call the wrong Java method without any error.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap? CreateClusterDrawableForMarker (int p0)
        {
            if (id_createClusterDrawableForMarker_I == IntPtr.Zero)
                id_createClusterDrawableForMarker_I = JNIEnv.GetMethodID (class_ref, "createClusterDrawableForMarker", "(I)Landroid/graphics/Bitmap;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_createClusterDrawableForMarker_I, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Delegate cache for the plain marker bitmap callback.
        /// </summary>
        static Delegate? cb_createDrawableForMarker_I;
#pragma warning disable 0169
        static Delegate GetCreateDrawableForMarker_IHandler ()
        {
            if (cb_createDrawableForMarker_I == null)
                cb_createDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateDrawableForMarker_I);
            return cb_createDrawableForMarker_I;
        }

        static IntPtr n_CreateDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsMap> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.CreateDrawableForMarker (p0));
        }
#pragma warning restore 0169

        IntPtr id_createDrawableForMarker_I;
        /// <summary>
        /// Third int-to-Bitmap call. The three differ only in the Java method name, so each keeps
        /// its own ID field.
        /// </summary>
        public unsafe global::Android.Graphics.Bitmap? CreateDrawableForMarker (int p0)
        {
            if (id_createDrawableForMarker_I == IntPtr.Zero)
                id_createDrawableForMarker_I = JNIEnv.GetMethodID (class_ref, "createDrawableForMarker", "(I)Landroid/graphics/Bitmap;");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (JNIEnv.CallObjectMethod (Handle, id_createDrawableForMarker_I, __args), JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Binds the Java interface name to this managed type. java_class_ref and ThresholdType
        /// both read from it, and because it is static it is built once, when the type initialises.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/interfaces/IDoctorsMap", typeof (IDoctorsMapInvoker));
        /// <summary>
        /// Exposes the same _members to the base class for its member lookups.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Handle of the Java interface class itself, unlike class_ref, which is the implementing
        /// class. Validate checks against it, so any class that implements the interface passes.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }
    }
}
