/*
 * Lets managed code use a Java object that implements the map-marker interface, by calling its
 * Java methods through JNI. Each property getter or setter looks up a method ID on the wrapped
 * object's runtime class, caches it, and calls the method on the handle, turning the returned
 * local reference into a managed wrapper. The static n_ callbacks run the other way: Java invokes
 * them with a handle, they find the managed peer, read or assign the property, and hand back a
 * fresh JNI reference. The constructor must first validate the handle and pin the runtime class,
 * since every method lookup uses that class reference.
 */
using System.Diagnostics;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;
using System;
namespace CH.Dorsaro.Patient.Interfaces
{
    /// <summary>
    /// Wraps a Java instance of the marker interface; Icon and ScaledSmallIcon are read-write,
    /// while MarkerData, Position, Snippet, Title and ZIndex are only read from the Java side.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("ch/dorsaro/patient/interfaces/IDigitalMapMarker", DoNotGenerateAcw=true)]
    internal class IDigitalMapMarkerInvoker : global::Java.Lang.Object, global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker
    {
    	/// <summary>
    	/// The class of the Java interface itself, shared by all instances and taken from _members;
    	/// Validate tests handles against it.
    	/// </summary>
    	static IntPtr java_class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	[global::System.Diagnostics.DebuggerBrowsableAttribute (DebuggerBrowsableState.Never)]
    	[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
    	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    		get { return _members; }
    	}

    	[global::System.Diagnostics.DebuggerBrowsableAttribute (DebuggerBrowsableState.Never)]
    	[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
    	protected override IntPtr ThresholdClass {
    		get { return class_ref; }
    	}

    	[global::System.Diagnostics.DebuggerBrowsableAttribute (DebuggerBrowsableState.Never)]
    	[global::System.ComponentModel.EditorBrowsableAttribute (EditorBrowsableState.Never)]
    	protected override global::System.Type ThresholdType {
    		get { return _members.ManagedPeerType; }
    	}

    	/// <summary>
    	/// One table per type, keyed by the Java interface name and this invoker, that backs
    	/// java_class_ref, JniPeerMembers and ThresholdType.
    	/// </summary>
    	static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/interfaces/IDigitalMapMarker", typeof (IDigitalMapMarkerInvoker));

    	/// <summary>
    	/// Returns the existing managed peer for the handle, or a new wrapper for it, typed as the
    	/// interface; transfer decides whether the wrapper takes over the given reference.
    	/// </summary>
    	public static new global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker GetObject (IntPtr handle, JniHandleOwnership transfer)
    	{
    		return global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (handle, transfer);
    	}

    	/// <summary>
    	/// Runs before the base constructor stores the handle, so a foreign object is rejected
    	/// before any wrapper state exists.
    	/// </summary>
    	static IntPtr Validate (IntPtr handle)
    	{
    		// An object whose Java class does not implement the interface gives an
    		// InvalidCastException that names both the actual and the expected class.
    		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
    			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
    					JNIEnv.GetClassNameFromInstance (handle), "ch.dorsaro.patient.interfaces.IDigitalMapMarker"));
    		return handle;
    	}

    	public IDigitalMapMarkerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
    	{
    		// GetObjectClass yields a local reference that is only valid during the current native
    		// frame, so it is promoted to a global reference and the local one is freed at once.
    		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
    		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
    		JNIEnv.DeleteLocalRef (local_ref);
    	}

    	protected override void Dispose (bool disposing)
    	{
    		if (this.class_ref != IntPtr.Zero)
    			JNIEnv.DeleteGlobalRef (this.class_ref);
    		this.class_ref = IntPtr.Zero;
    		base.Dispose (disposing);
    	}

    	/// <summary>
    	/// Delegate shapes for the callbacks: PP_L takes the JNI environment and receiver and
    	/// returns a reference; PPL_V also takes one reference argument and returns nothing.
    	/// </summary>
    	class _JniMarshal_PP_L
    	{
    		public delegate IntPtr Delegate (IntPtr jnienv, IntPtr native__this);
    	}

    	class _JniMarshal_PPL_V
    	{
    		public delegate void Delegate (IntPtr jnienv, IntPtr native__this, IntPtr native_p0);
    	}

    	/// <summary>
    	/// Global reference to the wrapped object's runtime class; every GetMethodID call in the
    	/// accessors below depends on it being set in the constructor.
    	/// </summary>
    	IntPtr class_ref;
    	static Delegate cb_getIcon;
    #pragma warning disable 0169
    	/// <summary>
    	/// Creates the wrapper delegate on first request and keeps it in a static field, so every
    	/// later request reuses the same delegate.
    	/// </summary>
    	static Delegate GetGetIconHandler ()
    	{
    		if (cb_getIcon == null)
    			cb_getIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetIcon);
    		return cb_getIcon;
    	}

    	/// <summary>
    	/// Entry point when Java calls getIcon on the managed peer; DoNotTransfer is used because
    	/// the receiver handle stays owned by the Java caller.
    	/// </summary>
    	static IntPtr n_GetIcon (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		// Returns a new local reference that the Java caller receives as the method's result.
    		return JNIEnv.ToLocalJniHandle (__this.Icon);
    	}
    #pragma warning restore 0169

    	static Delegate cb_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    #pragma warning disable 0169
    	static Delegate GetSetIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_Handler ()
    	{
    		if (cb_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ == null)
    			cb_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V.Delegate) n_SetIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_);
    		return cb_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    	}

    	/// <summary>
    	/// Entry point when Java calls setIcon; the argument handle belongs to the caller, so it is
    	/// wrapped without taking ownership before being assigned.
    	/// </summary>
    	static void n_SetIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		global::Android.Gms.Maps.Model.BitmapDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
    		__this.Icon = p0;
    	}
    #pragma warning restore 0169

    	/// <summary>
    	/// Method IDs start as IntPtr.Zero and are looked up once per instance, on the first use of
    	/// each accessor.
    	/// </summary>
    	IntPtr id_getIcon;
    	IntPtr id_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    	/// <summary>
    	/// The descriptor strings must match the Java method signatures exactly, or the method
    	/// lookup fails on first access.
    	/// </summary>
    	public unsafe global::Android.Gms.Maps.Model.BitmapDescriptor Icon {
    		get {
    			if (id_getIcon == IntPtr.Zero)
    				id_getIcon = JNIEnv.GetMethodID (class_ref, "getIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;");
    			// TransferLocalRef hands the local reference returned by the call to the resulting
    			// wrapper, which then becomes responsible for releasing it.
    			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getIcon), JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			if (id_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ == IntPtr.Zero)
    				id_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ = JNIEnv.GetMethodID (class_ref, "setIcon", "(Lcom/google/android/gms/maps/model/BitmapDescriptor;)V");
    			// A single JValue on the stack carries the argument; a null value is sent as
    			// IntPtr.Zero, which Java receives as null.
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
    			JNIEnv.CallVoidMethod (Handle, id_setIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_, __args);
    		}
    	}

    	static Delegate cb_getMarkerData;
    #pragma warning disable 0169
    	static Delegate GetGetMarkerDataHandler ()
    	{
    		if (cb_getMarkerData == null)
    			cb_getMarkerData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetMarkerData);
    		return cb_getMarkerData;
    	}

    	static IntPtr n_GetMarkerData (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		return JNIEnv.ToLocalJniHandle (__this.MarkerData);
    	}
    #pragma warning restore 0169

    	IntPtr id_getMarkerData;
    	/// <summary>
    	/// No setter exists here, so the marker details can only be read through this wrapper.
    	/// </summary>
    	public unsafe global::CH.Dorsaro.Patient.Models.MarkerData MarkerData {
    		get {
    			if (id_getMarkerData == IntPtr.Zero)
    				id_getMarkerData = JNIEnv.GetMethodID (class_ref, "getMarkerData", "()Lch/dorsaro/patient/models/MarkerData;");
    			// Same ownership pattern as Icon: the local reference from the call goes to the
    			// new wrapper.
    			return global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Models.MarkerData> (JNIEnv.CallObjectMethod  (Handle, id_getMarkerData), JniHandleOwnership.TransferLocalRef);
    		}
    	}

    	static Delegate cb_getScaledSmallIcon;
    #pragma warning disable 0169
    	static Delegate GetGetScaledSmallIconHandler ()
    	{
    		if (cb_getScaledSmallIcon == null)
    			cb_getScaledSmallIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetScaledSmallIcon);
    		return cb_getScaledSmallIcon;
    	}

    	static IntPtr n_GetScaledSmallIcon (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		// Like n_GetIcon, but reads the second, scaled icon held by the marker.
    		return JNIEnv.ToLocalJniHandle (__this.ScaledSmallIcon);
    	}
    #pragma warning restore 0169

    	static Delegate cb_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    #pragma warning disable 0169
    	static Delegate GetSetScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_Handler ()
    	{
    		if (cb_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ == null)
    			cb_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V.Delegate) n_SetScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_);
    		return cb_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    	}

    	static void n_SetScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		global::Android.Gms.Maps.Model.BitmapDescriptor p0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (native_p0, JniHandleOwnership.DoNotTransfer);
    		__this.ScaledSmallIcon = p0;
    	}
    #pragma warning restore 0169

    	IntPtr id_getScaledSmallIcon;
    	IntPtr id_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_;
    	/// <summary>
    	/// Same lookup and call pattern as Icon, against the getScaledSmallIcon and
    	/// setScaledSmallIcon methods.
    	/// </summary>
    	public unsafe global::Android.Gms.Maps.Model.BitmapDescriptor ScaledSmallIcon {
    		get {
    			if (id_getScaledSmallIcon == IntPtr.Zero)
    				id_getScaledSmallIcon = JNIEnv.GetMethodID (class_ref, "getScaledSmallIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;");
    			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (JNIEnv.CallObjectMethod  (Handle, id_getScaledSmallIcon), JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			if (id_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ == IntPtr.Zero)
    				id_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_ = JNIEnv.GetMethodID (class_ref, "setScaledSmallIcon", "(Lcom/google/android/gms/maps/model/BitmapDescriptor;)V");
    			JValue* __args = stackalloc JValue [1];
    			__args [0] = new JValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
    			JNIEnv.CallVoidMethod (Handle, id_setScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_, __args);
    		}
    	}

    	static Delegate cb_getPosition;
    #pragma warning disable 0169
    	static Delegate GetGetPositionHandler ()
    	{
    		if (cb_getPosition == null)
    			cb_getPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetPosition);
    		return cb_getPosition;
    	}

    	static IntPtr n_GetPosition (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		return JNIEnv.ToLocalJniHandle (__this.Position);
    	}
    #pragma warning restore 0169

    	IntPtr id_getPosition;
    	/// <summary>
    	/// Read-only coordinate of the marker, returned as a LatLng wrapper around the Java object.
    	/// </summary>
    	public unsafe global::Android.Gms.Maps.Model.LatLng Position {
    		get {
    			if (id_getPosition == IntPtr.Zero)
    				id_getPosition = JNIEnv.GetMethodID (class_ref, "getPosition", "()Lcom/google/android/gms/maps/model/LatLng;");
    			return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (JNIEnv.CallObjectMethod  (Handle, id_getPosition), JniHandleOwnership.TransferLocalRef);
    		}
    	}

    	static Delegate cb_getSnippet;
    #pragma warning disable 0169
    	static Delegate GetGetSnippetHandler ()
    	{
    		if (cb_getSnippet == null)
    			cb_getSnippet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetSnippet);
    		return cb_getSnippet;
    	}

    	static IntPtr n_GetSnippet (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		// Text properties cross the boundary as Java strings, so the managed string is copied
    		// into a new Java string instead of wrapping a peer.
    		return JNIEnv.NewString (__this.Snippet);
    	}
    #pragma warning restore 0169

    	IntPtr id_getSnippet;
    	/// <summary>
    	/// Read-only text shown with the marker, fetched from getSnippet.
    	/// </summary>
    	public unsafe string Snippet {
    		get {
    			if (id_getSnippet == IntPtr.Zero)
    				id_getSnippet = JNIEnv.GetMethodID (class_ref, "getSnippet", "()Ljava/lang/String;");
    			// GetString copies the Java string into a managed string and, through
    			// TransferLocalRef, releases the local reference it was given.
    			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getSnippet), JniHandleOwnership.TransferLocalRef);
    		}
    	}

    	static Delegate cb_getTitle;
    #pragma warning disable 0169
    	static Delegate GetGetTitleHandler ()
    	{
    		if (cb_getTitle == null)
    			cb_getTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetTitle);
    		return cb_getTitle;
    	}

    	static IntPtr n_GetTitle (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		return JNIEnv.NewString (__this.Title);
    	}
    #pragma warning restore 0169

    	IntPtr id_getTitle;
    	/// <summary>
    	/// Same pattern as Snippet, against getTitle.
    	/// </summary>
    	public unsafe string Title {
    		get {
    			if (id_getTitle == IntPtr.Zero)
    				id_getTitle = JNIEnv.GetMethodID (class_ref, "getTitle", "()Ljava/lang/String;");
    			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTitle), JniHandleOwnership.TransferLocalRef);
    		}
    	}

    	static Delegate cb_getZIndex;
    #pragma warning disable 0169
    	static Delegate GetGetZIndexHandler ()
    	{
    		if (cb_getZIndex == null)
    			cb_getZIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L.Delegate) n_GetZIndex);
    		return cb_getZIndex;
    	}

    	static IntPtr n_GetZIndex (IntPtr jnienv, IntPtr native__this)
    	{
    		global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
    		// The stacking order is passed as a boxed Float object, so it goes back through
    		// ToLocalJniHandle like the other object results.
    		return JNIEnv.ToLocalJniHandle (__this.ZIndex);
    	}
    #pragma warning restore 0169

    	IntPtr id_getZIndex;
    	/// <summary>
    	/// Typed as java.lang.Float rather than a primitive float, so the Java side may return null
    	/// and callers here must allow for it.
    	/// </summary>
    	public unsafe global::Java.Lang.Float ZIndex {
    		get {
    			if (id_getZIndex == IntPtr.Zero)
    				id_getZIndex = JNIEnv.GetMethodID (class_ref, "getZIndex", "()Ljava/lang/Float;");
    			return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (JNIEnv.CallObjectMethod  (Handle, id_getZIndex), JniHandleOwnership.TransferLocalRef);
    		}
    	}

    }
}
