/*
 * Wraps the Java GeoJsonFeature class so .NET code can read its bounding box, style objects and
 * map option objects, set its styles, geometry and string properties, and receive Observer
 * updates. Calls in both directions go through JNI. Managed members find Java methods through the
 * shared static _members table, keyed by a name plus JNI signature string. Calls from Java into
 * managed code enter through static n_ methods, whose delegates each Get...Handler method creates
 * lazily and caches in a static field. Returned Java references are taken over and freed by the
 * wrappers, while arguments are kept alive or deleted in finally blocks once each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data.Geojson {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/geojson/GeoJsonFeature", DoNotGenerateAcw=true)]
	public class GeoJsonFeature : global::Com.Google.Maps.Android.Data.Feature, global::Java.Util.IObserver {
		/// <summary>
		/// Member table for the Java class "com/google/maps/android/data/geojson/GeoJsonFeature",
		/// bound to this managed type. Every instance call below looks up and caches its Java
		/// method ID here by its __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/geojson/GeoJsonFeature", typeof (GeoJsonFeature));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the peer table each time rather than stored
		/// separately.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns this class's own table instead of the base Feature table, so calls made from
			// this type resolve against GeoJsonFeature's Java methods.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this class's Java class and managed type to the
			// runtime, which compares them with the runtime type of an instance when it dispatches
			// virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed counterpart of ThresholdClass, taken from the same peer table so the two
			// always describe the same binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one. transfer says whether this
		/// wrapper takes over the given reference or leaves its release to the caller.
		/// </summary>
		protected GeoJsonFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the getBoundingBox callback. It is null until Java first asks for
		/// the handler.
		/// </summary>
		static Delegate? cb_getBoundingBox;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on BoundingBox. It builds the delegate around
		/// n_GetBoundingBox on first use and returns the same instance afterwards.
		/// </summary>
		static Delegate GetGetBoundingBoxHandler ()
		{
			if (cb_getBoundingBox is null)
				cb_getBoundingBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBoundingBox);
			return cb_getBoundingBox;
		}

		/// <summary>
		/// Runs when Java calls getBoundingBox on an object that has a managed peer. The peer is
		/// looked up with DoNotTransfer because Java still owns native__this. The property is then
		/// read through the virtual BoundingBox, so a managed override supplies the answer, and the
		/// result is handed back as a fresh local reference for Java.
		/// </summary>
		static IntPtr n_GetBoundingBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BoundingBox);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a subclass can replace it. The Java-side callback above then reaches the
		/// override through n_GetBoundingBox.
		/// </summary>
		public unsafe virtual global::Android.Gms.Maps.Model.LatLngBounds? BoundingBox {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getBoundingBox' and count(parameter)=0]"
			[Register ("getBoundingBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetBoundingBoxHandler")]
			get {
				// The signature "()L…LatLngBounds;" means no parameters and an object return. A
				// wrong character here would make the method lookup fail at run time.
				const string __id = "getBoundingBox.()Lcom/google/android/gms/maps/model/LatLngBounds;";
				// Passes null for the argument pointer because the Java method takes none. The
				// returned value is a local reference the caller must release.
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the wrapper so it is released.
				// When Java returns null the handle is zero and the property yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLngBounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getLineStringStyle callback, created on first request.
		/// </summary>
		static Delegate? cb_getLineStringStyle;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. It creates the delegate around
		/// n_GetLineStringStyle once.
		/// </summary>
		static Delegate GetGetLineStringStyleHandler ()
		{
			if (cb_getLineStringStyle is null)
				cb_getLineStringStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLineStringStyle);
			return cb_getLineStringStyle;
		}

		/// <summary>
		/// Java-to-managed entry for getLineStringStyle. It reads the virtual property so a managed
		/// override is honoured, and returns a new local reference.
		/// </summary>
		static IntPtr n_GetLineStringStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.LineStringStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setLineStringStyle callback.
		/// </summary>
		static Delegate? cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the setter's Register attribute. It wraps n_SetLineStringStyle… the first time
		/// it is requested.
		/// </summary>
		static Delegate GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler ()
		{
			if (cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ is null)
				cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_);
			return cb_setLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for setLineStringStyle. The incoming style handle may be zero,
		/// giving a null style. It is borrowed with DoNotTransfer and assigned through the
		/// property, so an overridden setter runs.
		/// </summary>
		static void n_SetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lineStringStyle)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle? lineStringStyle = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (native_lineStringStyle, JniHandleOwnership.DoNotTransfer);
			__this.LineStringStyle = lineStringStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Get and set both forward to the Java accessors. Because the setter always calls into
		/// Java, reading the property back reflects whatever Java stored.
		/// </summary>
		public unsafe virtual global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle? LineStringStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getLineStringStyle' and count(parameter)=0]"
			[Register ("getLineStringStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;", "GetGetLineStringStyleHandler")]
			get {
				// The signature has no parameters and returns a GeoJsonLineStringStyle, which must
				// match the Java getter exactly for the lookup to succeed.
				const string __id = "getLineStringStyle.()Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference. A null Java result comes back
				// as null.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonLineStringStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setLineStringStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonLineStringStyle']]"
			[Register ("setLineStringStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V", "GetSetLineStringStyle_Lcom_google_maps_android_data_geojson_GeoJsonLineStringStyle_Handler")]
			set {
				// A single object parameter and a void return, hence the void invoke below.
				const string __id = "setLineStringStyle.(Lcom/google/maps/android/data/geojson/GeoJsonLineStringStyle;)V";
				try {
					// One stack slot for the single argument. stackalloc needs the unsafe modifier
					// on the property.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null style is sent as a zero handle, meaning Java null. Otherwise the
					// wrapper's existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has returned. Otherwise the
					// wrapper could be collected and its handle released while Java is still
					// reading it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getMarkerOptions callback.
		/// </summary>
		static Delegate? cb_getMarkerOptions;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetMarkerOptions once, on first request from the runtime.
		/// </summary>
		static Delegate GetGetMarkerOptionsHandler ()
		{
			if (cb_getMarkerOptions is null)
				cb_getMarkerOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMarkerOptions);
			return cb_getMarkerOptions;
		}

		/// <summary>
		/// Java-to-managed entry for getMarkerOptions. It reads the virtual property and returns a
		/// new local reference to Java.
		/// </summary>
		static IntPtr n_GetMarkerOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MarkerOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a Java getter is bound, so marker options can be obtained here but not
		/// replaced.
		/// </summary>
		public unsafe virtual global::Android.Gms.Maps.Model.MarkerOptions? MarkerOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getMarkerOptions' and count(parameter)=0]"
			[Register ("getMarkerOptions", "()Lcom/google/android/gms/maps/model/MarkerOptions;", "GetGetMarkerOptionsHandler")]
			get {
				// The signature has no parameters and returns a MarkerOptions from the Maps model
				// package.
				const string __id = "getMarkerOptions.()Lcom/google/android/gms/maps/model/MarkerOptions;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned local reference and releases it through TransferLocalRef. A
				// null result stays null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getPointStyle callback.
		/// </summary>
		static Delegate? cb_getPointStyle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetPointStyle once.
		/// </summary>
		static Delegate GetGetPointStyleHandler ()
		{
			if (cb_getPointStyle is null)
				cb_getPointStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPointStyle);
			return cb_getPointStyle;
		}

		/// <summary>
		/// Java-to-managed entry for getPointStyle, returning the property value as a new local
		/// reference.
		/// </summary>
		static IntPtr n_GetPointStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PointStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPointStyle callback.
		/// </summary>
		static Delegate? cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_SetPointStyle… once.
		/// </summary>
		static Delegate GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler ()
		{
			if (cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ is null)
				cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_);
			return cb_setPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for setPointStyle. It borrows the possibly null style handle and
		/// assigns it through the virtual property.
		/// </summary>
		static void n_SetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pointStyle)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle? pointStyle = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (native_pointStyle, JniHandleOwnership.DoNotTransfer);
			__this.PointStyle = pointStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get/set forwarding pattern as LineStringStyle, applied to the point style object.
		/// </summary>
		public unsafe virtual global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle? PointStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPointStyle' and count(parameter)=0]"
			[Register ("getPointStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;", "GetGetPointStyleHandler")]
			get {
				// The signature has no parameters and returns a GeoJsonPointStyle.
				const string __id = "getPointStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPointStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setPointStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonPointStyle']]"
			[Register ("setPointStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V", "GetSetPointStyle_Lcom_google_maps_android_data_geojson_GeoJsonPointStyle_Handler")]
			set {
				// One GeoJsonPointStyle parameter and a void return.
				const string __id = "setPointStyle.(Lcom/google/maps/android/data/geojson/GeoJsonPointStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null maps to a zero handle; otherwise the wrapper's own handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds value alive across the Java call so its handle stays valid.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPolygonOptions callback.
		/// </summary>
		static Delegate? cb_getPolygonOptions;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetPolygonOptions once.
		/// </summary>
		static Delegate GetGetPolygonOptionsHandler ()
		{
			if (cb_getPolygonOptions is null)
				cb_getPolygonOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonOptions);
			return cb_getPolygonOptions;
		}

		/// <summary>
		/// Java-to-managed entry for getPolygonOptions, returning a new local reference.
		/// </summary>
		static IntPtr n_GetPolygonOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PolygonOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only like MarkerOptions, since only a Java getter is bound.
		/// </summary>
		public unsafe virtual global::Android.Gms.Maps.Model.PolygonOptions? PolygonOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonOptions' and count(parameter)=0]"
			[Register ("getPolygonOptions", "()Lcom/google/android/gms/maps/model/PolygonOptions;", "GetGetPolygonOptionsHandler")]
			get {
				// The signature has no parameters and returns a PolygonOptions.
				const string __id = "getPolygonOptions.()Lcom/google/android/gms/maps/model/PolygonOptions;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and releases the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolygonOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the getPolygonStyle callback.
		/// </summary>
		static Delegate? cb_getPolygonStyle;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetPolygonStyle once.
		/// </summary>
		static Delegate GetGetPolygonStyleHandler ()
		{
			if (cb_getPolygonStyle is null)
				cb_getPolygonStyle = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolygonStyle);
			return cb_getPolygonStyle;
		}

		/// <summary>
		/// Java-to-managed entry for getPolygonStyle.
		/// </summary>
		static IntPtr n_GetPolygonStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PolygonStyle);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the setPolygonStyle callback.
		/// </summary>
		static Delegate? cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_SetPolygonStyle… once.
		/// </summary>
		static Delegate GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler ()
		{
			if (cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ is null)
				cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_);
			return cb_setPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_;
		}

		/// <summary>
		/// Java-to-managed entry for setPolygonStyle. It borrows the possibly null handle and
		/// assigns it through the property.
		/// </summary>
		static void n_SetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_polygonStyle)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle? polygonStyle = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (native_polygonStyle, JniHandleOwnership.DoNotTransfer);
			__this.PolygonStyle = polygonStyle;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same get/set forwarding pattern as the other two style properties, for
		/// GeoJsonPolygonStyle.
		/// </summary>
		public unsafe virtual global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle? PolygonStyle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolygonStyle' and count(parameter)=0]"
			[Register ("getPolygonStyle", "()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;", "GetGetPolygonStyleHandler")]
			get {
				// The signature has no parameters and returns a GeoJsonPolygonStyle.
				const string __id = "getPolygonStyle.()Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonPolygonStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setPolygonStyle' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.geojson.GeoJsonPolygonStyle']]"
			[Register ("setPolygonStyle", "(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V", "GetSetPolygonStyle_Lcom_google_maps_android_data_geojson_GeoJsonPolygonStyle_Handler")]
			set {
				// One GeoJsonPolygonStyle parameter and a void return.
				const string __id = "setPolygonStyle.(Lcom/google/maps/android/data/geojson/GeoJsonPolygonStyle;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// null becomes a zero handle, meaning Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the call completes.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getPolylineOptions callback.
		/// </summary>
		static Delegate? cb_getPolylineOptions;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_GetPolylineOptions once.
		/// </summary>
		static Delegate GetGetPolylineOptionsHandler ()
		{
			if (cb_getPolylineOptions is null)
				cb_getPolylineOptions = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPolylineOptions);
			return cb_getPolylineOptions;
		}

		/// <summary>
		/// Java-to-managed entry for getPolylineOptions.
		/// </summary>
		static IntPtr n_GetPolylineOptions (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PolylineOptions);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a Java getter is bound for polyline options.
		/// </summary>
		public unsafe virtual global::Android.Gms.Maps.Model.PolylineOptions? PolylineOptions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='getPolylineOptions' and count(parameter)=0]"
			[Register ("getPolylineOptions", "()Lcom/google/android/gms/maps/model/PolylineOptions;", "GetGetPolylineOptionsHandler")]
			get {
				// The signature has no parameters and returns a PolylineOptions.
				const string __id = "getPolylineOptions.()Lcom/google/android/gms/maps/model/PolylineOptions;";
				JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps and releases the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.PolylineOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Cached delegate for the removeProperty callback.
		/// </summary>
		static Delegate? cb_removeProperty_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate type has three IntPtr inputs (env, this, the key) and an IntPtr result for
		/// the returned Java string.
		/// </summary>
		static Delegate GetRemoveProperty_Ljava_lang_String_Handler ()
		{
			if (cb_removeProperty_Ljava_lang_String_ is null)
				cb_removeProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProperty_Ljava_lang_String_);
			return cb_removeProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for removeProperty. It copies the Java key into a managed string
		/// without taking its reference, calls the virtual method, and converts the managed result
		/// into a new Java string for Java to own.
		/// </summary>
		static IntPtr n_RemoveProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.RemoveProperty (property));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='removeProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetRemoveProperty_Ljava_lang_String_Handler")]
		public unsafe virtual string? RemoveProperty (string? property)
		{
			// Creates a new local Java string for the key. This reference belongs to this method
			// and is deleted in the finally block.
			IntPtr native_property = JNIEnv.NewString (property);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_property);
				// The signature is (String) returning String. The Java return value comes back as
				// a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removeProperty.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the returned Java string and releases its local reference in the same
				// step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the key's local reference never
				// accumulates in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_property);
			}
		}

		/// <summary>
		/// Cached delegate for the setGeometry callback.
		/// </summary>
		static Delegate? cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_SetGeometry… once.
		/// </summary>
		static Delegate GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler ()
		{
			if (cb_setGeometry_Lcom_google_maps_android_data_Geometry_ is null)
				cb_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometry_Lcom_google_maps_android_data_Geometry_);
			return cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
		}

		/// <summary>
		/// Java-to-managed entry for setGeometry. The Java Geometry argument is surfaced as the
		/// managed IGeometry interface, borrowed with DoNotTransfer and possibly null.
		/// </summary>
		static void n_SetGeometry_Lcom_google_maps_android_data_Geometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geometry)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Maps.Android.Data.IGeometry? geometry = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (native_geometry, JniHandleOwnership.DoNotTransfer);
			__this.SetGeometry (geometry);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Geometry']]"
		[Register ("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler")]
		public unsafe virtual void SetGeometry (global::Com.Google.Maps.Android.Data.IGeometry? geometry)
		{
			// The parameter type is the Java interface com.google.maps.android.data.Geometry, and
			// the return is void.
			const string __id = "setGeometry.(Lcom/google/maps/android/data/Geometry;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null geometry must be a Java.Lang.Object instance, or this cast throws
				// InvalidCastException before Java is called. A null geometry is passed as a zero
				// handle.
				__args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the geometry wrapper alive until Java returns.
				GC.KeepAlive (geometry);
			}
		}

		/// <summary>
		/// Cached delegate for the setProperty callback.
		/// </summary>
		static Delegate? cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// The delegate takes env, this, key and value handles, and returns the handle of the
		/// resulting Java string.
		/// </summary>
		static Delegate GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_setProperty_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Ljava_lang_String_);
			return cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for setProperty. Both strings are borrowed and copied to managed
		/// strings, the virtual method runs, and its result becomes a new Java string handed back
		/// to Java.
		/// </summary>
		static IntPtr n_SetProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property, IntPtr native_propertyValue)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer);
			string? propertyValue = JNIEnv.GetString (native_propertyValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.SetProperty (property, propertyValue));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
		public unsafe virtual string? SetProperty (string? property, string? propertyValue)
		{
			// Two new local Java strings are created, one per argument. Both are owned here and
			// freed in finally.
			IntPtr native_property = JNIEnv.NewString (property);
			IntPtr native_propertyValue = JNIEnv.NewString (propertyValue);
			try {
				// Two slots whose order must match the signature: index 0 is the key and index 1
				// is the value. For example, SetProperty("name", "A") fills slot 0 with the "name"
				// reference and slot 1 with the "A" reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_property);
				__args [1] = new JniArgumentValue (native_propertyValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// Converts the Java return string and frees its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes both argument strings, whether or not the call succeeded.
				JNIEnv.DeleteLocalRef (native_property);
				JNIEnv.DeleteLocalRef (native_propertyValue);
			}
		}

		/// <summary>
		/// Cached delegate for the Observer update callback.
		/// </summary>
		static Delegate? cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate around n_Update… once. The class declares Java.Util.IObserver, so
		/// Java code can call update on it.
		/// </summary>
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			if (cb_update_Ljava_util_Observable_Ljava_lang_Object_ is null)
				cb_update_Ljava_util_Observable_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Update_Ljava_util_Observable_Ljava_lang_Object_);
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_;
		}

		/// <summary>
		/// Java-to-managed entry for update. The observable and data handles are each borrowed with
		/// DoNotTransfer, and either may be zero and arrive as null, before the virtual Update
		/// runs.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observable, IntPtr native_data)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Observable? observable = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_observable, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Update (observable, data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.geojson']/class[@name='GeoJsonFeature']/method[@name='update' and count(parameter)=2 and parameter[1][@type='java.util.Observable'] and parameter[2][@type='java.lang.Object']]"
		[Register ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public unsafe virtual void Update (global::Java.Util.Observable? observable, global::Java.Lang.Object? data)
		{
			// The signature takes (Observable, Object) and returns void.
			const string __id = "update.(Ljava/util/Observable;Ljava/lang/Object;)V";
			try {
				// Two slots, in signature order: the observable first, then the data.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each argument is passed by its existing handle, or as zero when null, so no new
				// references need deleting afterwards.
				__args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observable).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until the Java call has returned, so neither handle
				// is released mid-call.
				GC.KeepAlive (observable);
				GC.KeepAlive (data);
			}
		}

	}
}
