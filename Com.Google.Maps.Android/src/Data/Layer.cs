/*
 * Wraps a Java map-data layer so .NET code can read its features, containers and default styles,
 * attach it to a map and listen for feature clicks. Managed calls run one way: each property or
 * method packs its arguments and invokes the Java method through the shared _members table. Java
 * calls run the other way: each Register attribute names a Get…Handler method that lazily builds a
 * cached delegate, and the matching n_ method finds the managed peer and calls the virtual member,
 * so a managed subclass override can run. The FeatureClick event keeps one listener implementor
 * per layer, found again through a weak reference.
 */
using System;
using Android.Runtime;
using Com.Google.Maps.Android.Data.Geojson;
using Java.Interop;

namespace Com.Google.Maps.Android.Data
{
    [global::Android.Runtime.Register("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
    public abstract partial class Layer : global::Java.Lang.Object
    {
        /// <summary>
        /// Java method lookups for this class, keyed by "name.(signature)" strings. Every invoke
        /// below depends on its key matching the Java method exactly; a mismatch is only found at
        /// run time, when the lookup fails.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Layer", typeof (Layer));

        /// <summary>
        /// Handle of the Java class object. It hides the base member of the same name so code in
        /// this assembly can get the class reference without an instance.
        /// </summary>
        internal static new global::System.IntPtr class_ref
        {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns the static lookup table so that base Java.Lang.Object members resolve methods
        /// against this Java class, not a subclass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Java class the runtime uses as the dividing line between this bound type and a
        /// subclass when it decides how to route calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. Both come from the same _members table, so
        /// they always describe the same type pair.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Builds a wrapper around an existing Java object. transfer says whether the wrapper takes
        /// over the incoming JNI reference or leaves the caller's reference alone. No new Java
        /// object is created here.
        /// </summary>
        protected Layer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Holds the callback delegate for getContainers. It stays null until
        /// GetGetContainersHandler first runs and is then reused for every later call.
        /// </summary>
        static Delegate? cb_getContainers;
        protected virtual unsafe global::Java.Lang.IIterable? Containers {
            // Binds the getter to the Java name and JNI signature. The last string names the
            // static handler method below, which the runtime calls when Java needs to reach a
            // managed override.
            [global::Android.Runtime.Register ("getContainers", "()Ljava/lang/Iterable;", "GetGetContainersHandler")]
            get {
                try {
                    // Null means no arguments. The result is a raw JNI local reference that only
                    // lives for the current JNI frame.
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getContainers.()Ljava/lang/Iterable;", this, null);
                    // TransferLocalRef hands the local reference to the wrapper lookup, so it is
                    // released here. A zero handle, meaning Java returned null, gives a null
                    // result.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getDefaultLineStringStyle;
        /// <summary>
        /// Reads the Java default line-string style on each access. Nothing is cached on the
        /// managed side, so changes made on the returned object are changes to the Java object
        /// itself.
        /// </summary>
        public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle? DefaultLineStringStyle {
            [global::Android.Runtime.Register ("getDefaultLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetDefaultLineStringStyleHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultLineStringStyle.()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getDefaultPointStyle;
        /// <summary>
        /// Same pattern as DefaultLineStringStyle, for the default point style.
        /// </summary>
        public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle? DefaultPointStyle {
            [global::Android.Runtime.Register ("getDefaultPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetDefaultPointStyleHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultPointStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getDefaultPolygonStyle;
        /// <summary>
        /// Same pattern again, for the default polygon style.
        /// </summary>
        public virtual unsafe global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle? DefaultPolygonStyle {
            [global::Android.Runtime.Register ("getDefaultPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetDefaultPolygonStyleHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDefaultPolygonStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getFeatures;
        /// <summary>
        /// Returns a Java Iterable, not an IEnumerable. Each read crosses JNI, so a caller that
        /// loops should read it once into a local variable.
        /// </summary>
        public virtual unsafe global::Java.Lang.IIterable? Features {
            [global::Android.Runtime.Register ("getFeatures", "()Ljava/lang/Iterable;", "GetGetFeaturesHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFeatures.()Ljava/lang/Iterable;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_getGroundOverlays;
        /// <summary>
        /// Protected, so that only subclasses use it. It follows the same object-return path as
        /// Containers.
        /// </summary>
        protected virtual unsafe global::Java.Lang.IIterable? GroundOverlays {
            [global::Android.Runtime.Register ("getGroundOverlays", "()Ljava/lang/Iterable;", "GetGetGroundOverlaysHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getGroundOverlays.()Ljava/lang/Iterable;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        static Delegate? cb_hasContainers;
        /// <summary>
        /// Comes back from JNI as a Java boolean. Unlike the object getters, there is no reference
        /// to release.
        /// </summary>
        protected virtual unsafe bool HasContainers {
            [global::Android.Runtime.Register ("hasContainers", "()Z", "GetHasContainersHandler")]
            get {
                try {
                    // Only the key string and the return kind differ from the object getters.
                    // Passing null for arguments matches the "()Z" signature.
                    bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasContainers.()Z", this, null);
                    return __ret;
                } finally {
                }
            }
        }

        static Delegate? cb_hasFeatures;
        protected virtual unsafe bool HasFeatures {
            [global::Android.Runtime.Register ("hasFeatures", "()Z", "GetHasFeaturesHandler")]
            get {
                try {
                    bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasFeatures.()Z", this, null);
                    return __ret;
                } finally {
                }
            }
        }

        static Delegate? cb_isLayerOnMap;
        /// <summary>
        /// Read from Java on every access. Nothing on the managed side records whether
        /// AddLayerToMap or RemoveLayerFromMap has run.
        /// </summary>
        public virtual unsafe bool IsLayerOnMap {
            [global::Android.Runtime.Register ("isLayerOnMap", "()Z", "GetIsLayerOnMapHandler")]
            get {
                try {
                    bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isLayerOnMap.()Z", this, null);
                    return __ret;
                } finally {
                }
            }
        }

        static Delegate? cb_getMap;
        /// <summary>
        /// A separate cached delegate for the setter. Java reaches the setter through its own
        /// handler and signature, apart from the getter's.
        /// </summary>
        static Delegate? cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
        /// <summary>
        /// Both accessors forward to Java. Assigning null passes a Java null to setMap.
        /// </summary>
        public virtual unsafe global::Android.Gms.Maps.GoogleMap? Map {
            [global::Android.Runtime.Register ("getMap", "()Lcom/google/android/gms/maps/GoogleMap;", "GetGetMapHandler")]
            get {
                try {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMap.()Lcom/google/android/gms/maps/GoogleMap;", this, null);
                    return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap>(_result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            [global::Android.Runtime.Register ("setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V", "GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler")]
            set {
                const string __id = "setMap.(Lcom/google/android/gms/maps/GoogleMap;)V";
                try {
                    // A single-slot argument buffer on the stack. It needs no heap allocation and
                    // no cleanup, since it goes away when the setter returns.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // Null becomes a zero handle, which JNI reads as a Java null. Any other value
                    // passes its existing handle and creates no new reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the managed wrapper reachable until the JNI call returns. Otherwise it
                    // could be collected during the call and its handle released while Java is
                    // still using it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        static Delegate? cb_addFeature_Lcom_google_maps_android_data_Feature_;
        /// <summary>
        /// Protected and forwarded to Java. A managed subclass may override it, and Java callers
        /// then reach that override through n_AddFeature_Lcom_google_maps_android_data_Feature_.
        /// </summary>
        [global::Android.Runtime.Register ("addFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetAddFeature_Lcom_google_maps_android_data_Feature_Handler")]
        protected virtual unsafe void AddFeature (global::Com.Google.Maps.Android.Data.Feature? feature)
        {
            const string __id = "addFeature.(Lcom/google/maps/android/data/Feature;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (feature);
            }
        }

        static Delegate? cb_addGeoJsonToMap;
        /// <summary>
        /// Takes no arguments and returns nothing, so the call is just the key plus a null argument
        /// pointer.
        /// </summary>
        [global::Android.Runtime.Register ("addGeoJsonToMap", "()V", "GetAddGeoJsonToMapHandler")]
        protected virtual unsafe void AddGeoJsonToMap ()
        {
            const string __id = "addGeoJsonToMap.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_addKMLToMap;
        /// <summary>
        /// Built the same way as AddGeoJsonToMap, under a different Java method key.
        /// </summary>
        [global::Android.Runtime.Register ("addKMLToMap", "()V", "GetAddKMLToMapHandler")]
        protected virtual unsafe void AddKMLToMap ()
        {
            const string __id = "addKMLToMap.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_addLayerToMap;
        /// <summary>
        /// Abstract, so a managed subclass must supply it. Java calls to addLayerToMap on such a
        /// subclass go through n_AddLayerToMap into that override.
        /// </summary>
        [global::Android.Runtime.Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
        public abstract void AddLayerToMap ();

        static Delegate? cb_getContainerFeature_Ljava_lang_Object_;
        /// <summary>
        /// Passes any Java object to Java and wraps the Feature that comes back. A null result from
        /// Java comes back here as null.
        /// </summary>
        [global::Android.Runtime.Register ("getContainerFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetContainerFeature_Ljava_lang_Object_Handler")]
        public virtual unsafe global::Com.Google.Maps.Android.Data.Feature? GetContainerFeature (global::Java.Lang.Object? mapObject)
        {
            const string __id = "getContainerFeature.(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // mapObject is a plain Java.Lang.Object, so its Handle is used directly with no
                // interface cast.
                __args [0] = new JniArgumentValue ((mapObject == null) ? IntPtr.Zero : mapObject.Handle);
                global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (mapObject);
            }
        }

        static Delegate? cb_getFeature_Ljava_lang_Object_;
        /// <summary>
        /// Same path as GetContainerFeature, under a different Java method, with the same null
        /// handling for both the argument and the result.
        /// </summary>
        [global::Android.Runtime.Register ("getFeature", "(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;", "GetGetFeature_Ljava_lang_Object_Handler")]
        public virtual unsafe global::Com.Google.Maps.Android.Data.Feature? GetFeature (global::Java.Lang.Object? mapObject)
        {
            const string __id = "getFeature.(Ljava/lang/Object;)Lcom/google/maps/android/data/Feature;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((mapObject == null) ? IntPtr.Zero : mapObject.Handle);
                global::Java.Interop.JniObjectReference _result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature>(_result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (mapObject);
            }
        }

        static Delegate? cb_removeFeature_Lcom_google_maps_android_data_Feature_;
        /// <summary>
        /// Mirrors AddFeature, including the KeepAlive on the feature until the call returns.
        /// </summary>
        [global::Android.Runtime.Register ("removeFeature", "(Lcom/google/maps/android/data/Feature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler")]
        protected virtual unsafe void RemoveFeature (global::Com.Google.Maps.Android.Data.Feature? feature)
        {
            const string __id = "removeFeature.(Lcom/google/maps/android/data/Feature;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (feature);
            }
        }

        static Delegate? cb_removeLayerFromMap;
        /// <summary>
        /// Public and virtual, forwarded to Java with no arguments.
        /// </summary>
        [global::Android.Runtime.Register ("removeLayerFromMap", "()V", "GetRemoveLayerFromMapHandler")]
        public virtual unsafe void RemoveLayerFromMap ()
        {
            const string __id = "removeLayerFromMap.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_;
        /// <summary>
        /// The event data for FeatureClick. P0 holds the Feature the Java listener received, passed
        /// on as is.
        /// </summary>
        public class FeatureClickEventArgs : global::System.EventArgs
        {
            public FeatureClickEventArgs (global::Com.Google.Maps.Android.Data.Feature p0)
            {
                this.p0 = p0;
            }

            global::Com.Google.Maps.Android.Data.Feature p0;
            public global::Com.Google.Maps.Android.Data.Feature P0 {
                get { return p0; }
            }
        }
        /// <summary>
        /// Sets the Java listener directly. The FeatureClick event uses this same method, so
        /// calling it yourself can replace the implementor that the event handlers rely on.
        /// </summary>
        [global::Android.Runtime.Register ("setOnFeatureClickListener", "(Lcom/google/maps/android/data/Layer$OnFeatureClickListener;)V", "GetSetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_Handler")]
        public virtual unsafe void SetOnFeatureClickListener (global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener? listener)
        {
            const string __id = "setOnFeatureClickListener.(Lcom/google/maps/android/data/Layer$OnFeatureClickListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Points to the implementor that FeatureClick registered with Java. Because the reference
        /// is weak, the layer does not keep the implementor alive; if it has been collected, the
        /// next add builds a new one.
        /// </summary>
        WeakReference? weak_implementor_SetOnFeatureClickListener;

        public event global::System.EventHandler<global::Com.Google.Maps.Android.Data.Layer.FeatureClickEventArgs> FeatureClick {
            // Example: adding handler A creates an implementor, registers it through
            // SetOnFeatureClickListener and sets Handler to A. Adding handler B later reuses the
            // same live implementor, and Handler becomes A plus B. No second Java listener is
            // registered.
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor>(
                        ref weak_implementor_SetOnFeatureClickListener,
                        __CreateIOnFeatureClickListenerImplementor,
                        SetOnFeatureClickListener,
                        __v => __v.Handler += value);
            }
            // Continuing the example: removing A leaves Handler as B, so nothing changes on the
            // Java side. Removing B makes __IsEmpty true, and the setter is then called with null,
            // which detaches the listener from Java.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor>(
                        ref weak_implementor_SetOnFeatureClickListener,
                        global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor.__IsEmpty,
                        __v => SetOnFeatureClickListener (null),
                        __v => __v.Handler -= value);
            }
        }

        /// <summary>
        /// Passes this layer as the sender, so every FeatureClick handler receives the layer that
        /// raised it.
        /// </summary>
        global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor __CreateIOnFeatureClickListenerImplementor ()
        {
            return new global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor (this);
        }

        static Delegate? cb_storeRenderer_Lcom_google_maps_android_data_Renderer_;
        /// <summary>
        /// Protected passthrough that hands the renderer to Java, with KeepAlive until the call
        /// returns.
        /// </summary>
        [global::Android.Runtime.Register ("storeRenderer", "(Lcom/google/maps/android/data/Renderer;)V", "GetStoreRenderer_Lcom_google_maps_android_data_Renderer_Handler")]
        protected virtual unsafe void StoreRenderer (global::Com.Google.Maps.Android.Data.Renderer? renderer)
        {
            const string __id = "storeRenderer.(Lcom/google/maps/android/data/Renderer;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((renderer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderer).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (renderer);
            }
        }

        /// <summary>
        /// The Register string names IOnFeatureClickListenerInvoker, the type used to wrap Java
        /// objects that implement this listener when they have no managed peer.
        /// </summary>
        [global::Android.Runtime.Register ("com/google/maps/android/data/Layer$OnFeatureClickListener", "", "Com.Google.Maps.Android.Data.Layer/IOnFeatureClickListenerInvoker")]
        public interface IOnFeatureClickListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
        {
            [global::Android.Runtime.Register ("onFeatureClick", "(Lcom/google/maps/android/data/Feature;)V", "GetOnFeatureClick_Lcom_google_maps_android_data_Feature_Handler:Com.Google.Maps.Android.Data.Layer/IOnFeatureClickListenerInvoker, GoogleMapsUtil")]
            void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature? p0);
        }

        /// <summary>
        /// Builds the delegate once. JNINativeWrapper.CreateDelegate adds exception handling, so a
        /// managed exception is passed back to Java instead of crossing JNI unhandled.
        /// </summary>
        private static Delegate GetGetContainersHandler ()
        {
            if (cb_getContainers == null)
                cb_getContainers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContainers));
            return cb_getContainers;
        }

        /// <summary>
        /// Runs when Java calls getContainers on an object backed by a managed subclass. It calls
        /// the virtual Containers property, so an override's result goes back to Java.
        /// </summary>
        private static IntPtr n_GetContainers (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference to this object belongs to the calling Java
            // frame. Releasing it here would invalidate it for Java.
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Makes a new local reference for Java to own on return. A null property value becomes
            // a zero handle, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.Containers);
        }

        /// <summary>
        /// Same lazy-cache pattern, for the default line-string style.
        /// </summary>
        private static Delegate GetGetDefaultLineStringStyleHandler ()
        {
            if (cb_getDefaultLineStringStyle == null)
                cb_getDefaultLineStringStyle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDefaultLineStringStyle));
            return cb_getDefaultLineStringStyle;
        }

        /// <summary>
        /// Returns the possibly overridden DefaultLineStringStyle to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetDefaultLineStringStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.DefaultLineStringStyle);
        }

        private static Delegate GetGetDefaultPointStyleHandler ()
        {
            if (cb_getDefaultPointStyle == null)
                cb_getDefaultPointStyle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDefaultPointStyle));
            return cb_getDefaultPointStyle;
        }

        private static IntPtr n_GetDefaultPointStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.DefaultPointStyle);
        }

        private static Delegate GetGetDefaultPolygonStyleHandler ()
        {
            if (cb_getDefaultPolygonStyle == null)
                cb_getDefaultPolygonStyle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDefaultPolygonStyle));
            return cb_getDefaultPolygonStyle;
        }

        private static IntPtr n_GetDefaultPolygonStyle (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.DefaultPolygonStyle);
        }

        private static Delegate GetGetFeaturesHandler ()
        {
            if (cb_getFeatures == null)
                cb_getFeatures = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetFeatures));
            return cb_getFeatures;
        }

        private static IntPtr n_GetFeatures (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.Features);
        }

        private static Delegate GetGetGroundOverlaysHandler ()
        {
            if (cb_getGroundOverlays == null)
                cb_getGroundOverlays = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetGroundOverlays));
            return cb_getGroundOverlays;
        }

        private static IntPtr n_GetGroundOverlays (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.GroundOverlays);
        }

        private static Delegate GetHasContainersHandler ()
        {
            // _JniMarshal_PP_Z is the delegate shape for a callback that takes the environment and
            // this, and returns a boolean.
            if (cb_hasContainers == null)
                cb_hasContainers = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasContainers));
            return cb_hasContainers;
        }

        /// <summary>
        /// The managed bool is returned straight to Java as a boolean, so no handle conversion is
        /// needed.
        /// </summary>
        private static bool n_HasContainers (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasContainers;
        }

        private static Delegate GetHasFeaturesHandler ()
        {
            if (cb_hasFeatures == null)
                cb_hasFeatures = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasFeatures));
            return cb_hasFeatures;
        }

        private static bool n_HasFeatures (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.HasFeatures;
        }

        private static Delegate GetIsLayerOnMapHandler ()
        {
            if (cb_isLayerOnMap == null)
                cb_isLayerOnMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsLayerOnMap));
            return cb_isLayerOnMap;
        }

        private static bool n_IsLayerOnMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.IsLayerOnMap;
        }

        private static Delegate GetGetMapHandler ()
        {
            if (cb_getMap == null)
                cb_getMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetMap));
            return cb_getMap;
        }

        /// <summary>
        /// Returns the managed Map value to Java. A null map goes back as a zero handle.
        /// </summary>
        private static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Map);
            return __ret;
        }

        private static Delegate GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler ()
        {
            if (cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ == null)
                cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetMap_Lcom_google_android_gms_maps_GoogleMap_));
            return cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
        }

        /// <summary>
        /// Runs when Java calls setMap on a managed subclass. It goes through the Map setter, so an
        /// overridden setter also sees calls that start in Java.
        /// </summary>
        private static void n_SetMap_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The map argument is wrapped without taking its reference, since the Java caller
            // still owns it.
            global::Android.Gms.Maps.GoogleMap map = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer)!;
            __this.Map = map;
        }

        private static Delegate GetAddFeature_Lcom_google_maps_android_data_Feature_Handler ()
        {
            if (cb_addFeature_Lcom_google_maps_android_data_Feature_ == null)
                cb_addFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddFeature_Lcom_google_maps_android_data_Feature_));
            return cb_addFeature_Lcom_google_maps_android_data_Feature_;
        }

        /// <summary>
        /// Wraps the incoming Feature without taking its reference, then calls the virtual
        /// AddFeature.
        /// </summary>
        private static void n_AddFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Maps.Android.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer)!;
            __this.AddFeature (feature);
        }

        private static Delegate GetAddGeoJsonToMapHandler ()
        {
            if (cb_addGeoJsonToMap == null)
                cb_addGeoJsonToMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_AddGeoJsonToMap));
            return cb_addGeoJsonToMap;
        }

        private static void n_AddGeoJsonToMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddGeoJsonToMap ();
        }

        private static Delegate GetAddKMLToMapHandler ()
        {
            if (cb_addKMLToMap == null)
                cb_addKMLToMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_AddKMLToMap));
            return cb_addKMLToMap;
        }

        private static void n_AddKMLToMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddKMLToMap ();
        }

        private static Delegate GetAddLayerToMapHandler ()
        {
            if (cb_addLayerToMap == null)
                cb_addLayerToMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_AddLayerToMap));
            return cb_addLayerToMap;
        }

        /// <summary>
        /// Reaches the abstract AddLayerToMap. For an object that Java calls into, this resolves to
        /// the managed subclass override.
        /// </summary>
        private static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.AddLayerToMap ();
        }

        private static Delegate GetGetContainerFeature_Ljava_lang_Object_Handler ()
        {
            if (cb_getContainerFeature_Ljava_lang_Object_ == null)
                cb_getContainerFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetContainerFeature_Ljava_lang_Object_));
            return cb_getContainerFeature_Ljava_lang_Object_;
        }

        /// <summary>
        /// Routes Java's getContainerFeature call to the virtual managed method and hands the
        /// Feature back as a new local reference.
        /// </summary>
        private static IntPtr n_GetContainerFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapObject)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A zero native_mapObject gives a null wrapper, so the managed method receives null.
            global::Java.Lang.Object? mapObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_mapObject, JniHandleOwnership.DoNotTransfer);
            global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetContainerFeature (mapObject));
            return __ret;
        }

        private static Delegate GetGetFeature_Ljava_lang_Object_Handler ()
        {
            if (cb_getFeature_Ljava_lang_Object_ == null)
                cb_getFeature_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_GetFeature_Ljava_lang_Object_));
            return cb_getFeature_Ljava_lang_Object_;
        }

        private static IntPtr n_GetFeature_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapObject)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Java.Lang.Object? mapObject = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_mapObject, JniHandleOwnership.DoNotTransfer);
            global::System.IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetFeature (mapObject));
            return __ret;
        }

        private static Delegate GetRemoveFeature_Lcom_google_maps_android_data_Feature_Handler ()
        {
            if (cb_removeFeature_Lcom_google_maps_android_data_Feature_ == null)
                cb_removeFeature_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveFeature_Lcom_google_maps_android_data_Feature_));
            return cb_removeFeature_Lcom_google_maps_android_data_Feature_;
        }

        private static void n_RemoveFeature_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Maps.Android.Data.Feature feature = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_feature, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveFeature (feature);
        }

        private static Delegate GetRemoveLayerFromMapHandler ()
        {
            if (cb_removeLayerFromMap == null)
                cb_removeLayerFromMap = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveLayerFromMap));
            return cb_removeLayerFromMap;
        }

        /// <summary>
        /// Routes Java's removeLayerFromMap call to the managed virtual method, which may be
        /// overridden.
        /// </summary>
        private static void n_RemoveLayerFromMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.RemoveLayerFromMap ();
        }

        private static Delegate GetSetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_Handler ()
        {
            if (cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ == null)
                cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_));
            return cb_setOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_;
        }

        /// <summary>
        /// Java-side calls go to the same virtual SetOnFeatureClickListener that managed code and
        /// the FeatureClick event use.
        /// </summary>
        private static void n_SetOnFeatureClickListener_Lcom_google_maps_android_data_Layer_OnFeatureClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
            __this.SetOnFeatureClickListener (listener);
        }

        private static Delegate GetStoreRenderer_Lcom_google_maps_android_data_Renderer_Handler ()
        {
            if (cb_storeRenderer_Lcom_google_maps_android_data_Renderer_ == null)
                cb_storeRenderer_Lcom_google_maps_android_data_Renderer_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_StoreRenderer_Lcom_google_maps_android_data_Renderer_));
            return cb_storeRenderer_Lcom_google_maps_android_data_Renderer_;
        }

        /// <summary>
        /// Wraps the renderer without taking its reference and passes it to the virtual
        /// StoreRenderer.
        /// </summary>
        private static void n_StoreRenderer_Lcom_google_maps_android_data_Renderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderer)
        {
            global::Com.Google.Maps.Android.Data.Layer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Google.Maps.Android.Data.Renderer renderer = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Renderer> (native_renderer, JniHandleOwnership.DoNotTransfer)!;
            __this.StoreRenderer (renderer);
        }
    }
}
