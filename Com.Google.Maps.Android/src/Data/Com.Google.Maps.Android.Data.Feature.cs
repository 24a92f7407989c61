/*
 * Exposes the Java class com.google.maps.android.data.Feature, a java.util.Observable subclass, to
 * managed code and lets managed subclasses override its members. Each public or protected member
 * forwards to the Java method with the same name and signature through the shared static _members
 * table. Along the way it converts managed strings and objects to JNI references and releases any
 * local references it creates. In the other direction, each n_ static method is the entry point
 * Java calls when a managed subclass overrides a member. Its Get...Handler method builds the
 * wrapped delegate on first use and caches it in the matching cb_ field.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data;

// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']"
[global::Android.Runtime.Register("com/google/maps/android/data/Feature", DoNotGenerateAcw=true)]
public class Feature : global::Java.Util.Observable {
	// Metadata.xml XPath field reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/field[@name='mId']"
	[Register ("mId")]
	protected unsafe string MId {
		get {
			// The id is the Java field name followed by its JNI type descriptor, which _members
			// uses to locate the field on the Java Feature class.
			const string __id = "mId.Ljava/lang/String;";
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
			// TransferLocalRef hands the returned local reference to GetString, which copies the
			// text into a managed string and frees the reference. The ! operator does no runtime
			// check, so a null Java field is passed on as whatever GetString returns.
			return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		set {
			const string __id = "mId.Ljava/lang/String;";
			// NewString creates a JNI local reference to a new Java string. The finally block
			// deletes it even when SetValue throws, so repeated assignments do not pile up local
			// references.
			var __value = JNIEnv.NewString (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__value));
			} finally {
				JNIEnv.DeleteLocalRef (__value);
			}
		}
	}

	/// <summary>
	/// Raw handle of the Java Feature class object, read from _members. The reference belongs to
	/// _members and is shared, so callers should not release it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Returns the shared _members table, so the base class's JNI helpers resolve fields and
	/// methods against the Java Feature class.
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Never)]
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers {
		get {return _members;}
	}
	/// <summary>
	/// ThresholdClass and ThresholdType name the Java class and managed type this binding maps. The
	/// base class compares GetType() with ThresholdType to choose between a virtual and a
	/// non-virtual Java call, the same test IDataPolygonInvoker makes explicitly.
	/// </summary>
	[EditorBrowsable (EditorBrowsableState.Never)]
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	[EditorBrowsable (EditorBrowsableState.Never)]
	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. transfer tells the base class whether it takes over
	/// javaReference and must release it, or only borrows it.
	/// </summary>
	protected Feature (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer) {}

	/// <summary>
	/// Cached delegate for the Java-to-managed getGeometry callback; it stays null until
	/// GetGetGeometryHandler first runs.
	/// </summary>
	static Delegate? cb_getGeometry;
#pragma warning disable 0169
	/// <summary>
	/// Named as the connector in the Register attribute on Geometry. It builds the wrapped delegate
	/// once and returns that same instance on later calls.
	/// </summary>
	static Delegate GetGetGeometryHandler ()
	{
		if (cb_getGeometry is null) {
			cb_getGeometry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometry);
		}
		return cb_getGeometry;
	}

	static IntPtr n_GetGeometry (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the Java caller still owns native__this. The lookup returns the
		// managed peer, so a managed override of Geometry is the code that runs.
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// ToLocalJniHandle returns a new local reference, which the Java caller receives as the
		// method result.
		return JNIEnv.ToLocalJniHandle (__this.Geometry);
	}
#pragma warning restore 0169

	public virtual unsafe global::Com.Google.Maps.Android.Data.IGeometry Geometry {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getGeometry' and count(parameter)=0]"
		[Register ("getGeometry", "()Lcom/google/maps/android/data/Geometry;", "GetGetGeometryHandler")]
		get {
			const string __id = "getGeometry.()Lcom/google/maps/android/data/Geometry;";
		try {
			// The virtual invoke goes through Java's method lookup, so a Java override of
			// getGeometry is honoured. null is passed as the argument list because the method
			// takes none.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned local reference is handed over with TransferLocalRef. GetObject gives
			// back the managed peer for that Java object, which may be an IGeometryInvoker.
			return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}
	}

	static Delegate? cb_hasGeometry;
#pragma warning disable 0169
	static Delegate GetHasGeometryHandler ()
	{
		if (cb_hasGeometry is null) {
			cb_hasGeometry = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasGeometry);
		}
		return cb_hasGeometry;
	}

	/// <summary>
	/// Returns the managed property value directly as a JNI boolean. No references are created, so
	/// nothing needs releasing.
	/// </summary>
	static bool n_HasGeometry (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HasGeometry;
	}
#pragma warning restore 0169

	public virtual unsafe bool HasGeometry {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasGeometry' and count(parameter)=0]"
		[Register ("hasGeometry", "()Z", "GetHasGeometryHandler")]
		get {
			const string __id = "hasGeometry.()Z";
		try {
			// The Java boolean comes back as a managed bool, so there is no reference to free.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}
	}

	static Delegate? cb_hasProperties;
#pragma warning disable 0169
	static Delegate GetHasPropertiesHandler ()
	{
		if (cb_hasProperties is null) {
			cb_hasProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProperties);
		}
		return cb_hasProperties;
	}

	/// <summary>
	/// Same shape as n_HasGeometry, but it reads HasProperties from the managed peer.
	/// </summary>
	static bool n_HasProperties (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return __this.HasProperties;
	}
#pragma warning restore 0169

	public virtual unsafe bool HasProperties {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasProperties' and count(parameter)=0]"
		[Register ("hasProperties", "()Z", "GetHasPropertiesHandler")]
		get {
			const string __id = "hasProperties.()Z";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		} finally {
		}
	}
	}

	static Delegate? cb_getId;
#pragma warning disable 0169
	static Delegate GetGetIdHandler ()
	{
		if (cb_getId is null) {
			cb_getId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetId);
		}
		return cb_getId;
	}

	static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// NewString turns the managed Id into a new Java string local reference, which becomes the
		// JNI return value.
		return JNIEnv.NewString (__this.Id);
	}
#pragma warning restore 0169

	public virtual unsafe string Id {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getId' and count(parameter)=0]"
		[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
		get {
			const string __id = "getId.()Ljava/lang/String;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// With TransferLocalRef, GetString copies the Java string and then frees its local
			// reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		} finally {
		}
	}
	}

	static Delegate? cb_getProperties;
#pragma warning disable 0169
	static Delegate GetGetPropertiesHandler ()
	{
		if (cb_getProperties is null) {
			cb_getProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperties);
		}
		return cb_getProperties;
	}

	static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Properties);
	}
#pragma warning restore 0169

	/// <summary>
	/// Both Properties and PropertyKeys return a Java.Lang.IIterable wrapper around the Java
	/// object, not a managed collection. Enumerating them goes through Java iteration.
	/// </summary>
	public virtual unsafe global::Java.Lang.IIterable? Properties {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getProperties' and count(parameter)=0]"
		[Register ("getProperties", "()Ljava/lang/Iterable;", "GetGetPropertiesHandler")]
		get {
			const string __id = "getProperties.()Ljava/lang/Iterable;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Unlike Geometry there is no ! here, and the type is nullable, so a null Java result
			// reaches the caller as null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	}

	static Delegate? cb_getPropertyKeys;
#pragma warning disable 0169
	static Delegate GetGetPropertyKeysHandler ()
	{
		if (cb_getPropertyKeys is null) {
			cb_getPropertyKeys = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPropertyKeys);
		}
		return cb_getPropertyKeys;
	}

	static IntPtr n_GetPropertyKeys (IntPtr jnienv, IntPtr native__this)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.PropertyKeys);
	}
#pragma warning restore 0169

	public virtual unsafe global::Java.Lang.IIterable? PropertyKeys {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getPropertyKeys' and count(parameter)=0]"
		[Register ("getPropertyKeys", "()Ljava/lang/Iterable;", "GetGetPropertyKeysHandler")]
		get {
			const string __id = "getPropertyKeys.()Ljava/lang/Iterable;";
		try {
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
		}
	}
	}

	static Delegate? cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetProperty_Ljava_lang_String_Handler ()
	{
		if (cb_getProperty_Ljava_lang_String_ is null) {
			cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
		}
		return cb_getProperty_Ljava_lang_String_;
	}

	static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The key is copied into a managed string without taking ownership of native_property,
		// which the Java caller still holds.
		var property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer)!;
		// Calls the managed GetProperty, which may be overridden, and returns its result to Java
		// as a new string local reference.
		IntPtr __ret = JNIEnv.NewString (__this.GetProperty (property));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProperty_Ljava_lang_String_Handler")]
	public virtual unsafe string? GetProperty (string? property)
	{
		const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/String;";
		// The key becomes a Java string local reference before the try block, so the finally block
		// can always delete it.
		IntPtr native_property = JNIEnv.NewString (property);
		try {
			// stackalloc keeps the single JNI argument on the stack for the call. For example,
			// GetProperty("name") puts the Java string for "name" in slot 0 and returns the Java
			// method's string result as managed text.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_property);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Only the argument reference needs deleting here, because GetString has already
			// released the result reference.
			JNIEnv.DeleteLocalRef (native_property);
		}
	}

	static Delegate? cb_hasProperty_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetHasProperty_Ljava_lang_String_Handler ()
	{
		if (cb_hasProperty_Ljava_lang_String_ is null) {
			cb_hasProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasProperty_Ljava_lang_String_);
		}
		return cb_hasProperty_Ljava_lang_String_;
	}

	static bool n_HasProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer)!;
		bool __ret = __this.HasProperty (property);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='hasProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("hasProperty", "(Ljava/lang/String;)Z", "GetHasProperty_Ljava_lang_String_Handler")]
	public virtual unsafe bool HasProperty (string? property)
	{
		const string __id = "hasProperty.(Ljava/lang/String;)Z";
		// Same argument handling as GetProperty. The result is a Java boolean, so only the
		// argument reference is released.
		IntPtr native_property = JNIEnv.NewString (property);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_property);
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_property);
		}
	}

	static Delegate? cb_removeProperty_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetRemoveProperty_Ljava_lang_String_Handler ()
	{
		if (cb_removeProperty_Ljava_lang_String_ is null) {
			cb_removeProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveProperty_Ljava_lang_String_);
		}
		return cb_removeProperty_Ljava_lang_String_;
	}

	static IntPtr n_RemoveProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer)!;
		// Forwards the Java call to the managed RemoveProperty, which may be overridden, and
		// returns its string result as a new local reference.
		IntPtr __ret = JNIEnv.NewString (__this.RemoveProperty (property));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='removeProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("removeProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetRemoveProperty_Ljava_lang_String_Handler")]
	protected virtual unsafe string? RemoveProperty (string? property)
	{
		// RemoveProperty, SetProperty and SetGeometry are protected, so from managed code only
		// subclasses can change a feature's contents.
		const string __id = "removeProperty.(Ljava/lang/String;)Ljava/lang/String;";
		IntPtr native_property = JNIEnv.NewString (property);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_property);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_property);
		}
	}

	static Delegate? cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
#pragma warning disable 0169
	static Delegate GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler ()
	{
		if (cb_setGeometry_Lcom_google_maps_android_data_Geometry_ is null) {
			cb_setGeometry_Lcom_google_maps_android_data_Geometry_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGeometry_Lcom_google_maps_android_data_Geometry_);
		}
		return cb_setGeometry_Lcom_google_maps_android_data_Geometry_;
	}

	static void n_SetGeometry_Lcom_google_maps_android_data_Geometry_ (IntPtr jnienv, IntPtr native__this, IntPtr native_geometry)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The geometry peer is looked up without taking ownership, since the Java caller keeps
		// native_geometry.
		var geometry = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.IGeometry> (native_geometry, JniHandleOwnership.DoNotTransfer)!;
		__this.SetGeometry (geometry);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='setGeometry' and count(parameter)=1 and parameter[1][@type='com.google.maps.android.data.Geometry']]"
	[Register ("setGeometry", "(Lcom/google/maps/android/data/Geometry;)V", "GetSetGeometry_Lcom_google_maps_android_data_Geometry_Handler")]
	protected virtual unsafe void SetGeometry (global::Com.Google.Maps.Android.Data.IGeometry? geometry)
	{
		const string __id = "setGeometry.(Lcom/google/maps/android/data/Geometry;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null geometry is sent as a null JNI reference. Otherwise the object's handle is
			// used directly, so the IGeometry implementation must be a Java.Lang.Object or the
			// cast throws InvalidCastException.
			__args [0] = new JniArgumentValue ((geometry == null) ? IntPtr.Zero : ((global::Java.Lang.Object) geometry).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			// KeepAlive keeps the managed geometry peer reachable until the Java call returns, so
			// its handle is not released mid-call.
			GC.KeepAlive (geometry);
		}
	}

	static Delegate? cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler ()
	{
		if (cb_setProperty_Ljava_lang_String_Ljava_lang_String_ is null) {
			cb_setProperty_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SetProperty_Ljava_lang_String_Ljava_lang_String_);
		}
		return cb_setProperty_Ljava_lang_String_Ljava_lang_String_;
	}

	static IntPtr n_SetProperty_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_property, IntPtr native_propertyValue)
	{
		var __this = Java.Lang.Object.GetObject<Feature> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		var property = JNIEnv.GetString (native_property, JniHandleOwnership.DoNotTransfer)!;
		var propertyValue = JNIEnv.GetString (native_propertyValue, JniHandleOwnership.DoNotTransfer)!;
		IntPtr __ret = JNIEnv.NewString (__this.SetProperty (property, propertyValue));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Feature']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
	[Register ("setProperty", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetSetProperty_Ljava_lang_String_Ljava_lang_String_Handler")]
	protected virtual unsafe string? SetProperty (string? property, string? propertyValue)
	{
		const string __id = "setProperty.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
		// Both strings become local references in argument order: the key goes in slot 0 and the
		// value in slot 1, matching the Java signature.
		IntPtr native_property = JNIEnv.NewString (property);
		IntPtr native_propertyValue = JNIEnv.NewString (propertyValue);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_property);
			__args [1] = new JniArgumentValue (native_propertyValue);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both local references are deleted whether or not the call throws.
			JNIEnv.DeleteLocalRef (native_property);
			JNIEnv.DeleteLocalRef (native_propertyValue);
		}
	}

	/// <summary>
	/// Shared by every member above. It ties the Java class name to this managed type and resolves
	/// fields and methods by their name-and-signature ids.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Feature", typeof (Feature));
}
