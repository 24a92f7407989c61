/*
 * Exposes a Java KML container object to .NET so managed code can read its id, nested containers,
 * placemarks, ground overlays, properties and styles. Each public property or method turns a .NET
 * string argument into a Java string, calls the Java method named in its id string through the
 * shared _members table, and converts the Java result back. The static n_ methods run the other
 * way: when a managed subclass overrides a member, Java calls land in them through the delegates
 * that the Get…Handler methods build once and cache. String arguments sent to Java are freed in
 * finally blocks, and returned references are handed to the wrappers with TransferLocalRef.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data.Kml {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/kml/KmlContainer", DoNotGenerateAcw=true)]
	public class KmlContainer : global::Java.Lang.Object {
		/// <summary>
		/// Binds this class to the Java class by its JNI name. Every getter and method below looks
		/// up its Java method through this object, and the overrides below hand it to the
		/// Java.Lang.Object base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/kml/KmlContainer", typeof (KmlContainer));

		/// <summary>
		/// Callback delegate for getContainerId. It stays null until GetGetContainerIdHandler is
		/// first called, and is reused after that.
		/// </summary>
		static Delegate? cb_getContainerId;

		/// <summary>
		/// Raw JNI handle of the Java class, read from _members. ThresholdClass returns the same
		/// value.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table, so its own JNI calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together tell the base class which Java class and which
		/// .NET type these bindings belong to. The base class uses them to tell whether an instance
		/// is a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. The transfer value says whether the wrapper takes over
		/// the JNI handle, keeps its own reference, or leaves ownership with the caller.
		/// </summary>
		protected KmlContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Named as the connector in the Register attribute on ContainerId. The runtime asks it for
		/// the delegate that routes Java calls to a managed override. The delegate is built on the
		/// first request and cached in cb_getContainerId.
		/// </summary>
		static Delegate GetGetContainerIdHandler ()
		{
			if (cb_getContainerId is null)
				cb_getContainerId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainerId);
			return cb_getContainerId;
		}

		/// <summary>
		/// Runs when Java calls getContainerId on an object backed by a managed subclass.
		/// DoNotTransfer is used because Java still owns native__this. The managed ContainerId,
		/// including any override, is read and returned to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetContainerId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ContainerId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getContainerId' and count(parameter)=0]"
		public virtual unsafe string? ContainerId {
			[Register ("getContainerId", "()Ljava/lang/String;", "GetGetContainerIdHandler")]
			get {
				// The id joins the Java method name and its JNI signature, "()Ljava/lang/String;",
				// meaning no arguments and a String result. Java.Interop resolves the method from
				// it.
				const string __id = "getContainerId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned local reference after
					// copying the text. A null Java string becomes null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getContainers. It follows the same lazy pattern as
		/// cb_getContainerId.
		/// </summary>
		static Delegate? cb_getContainers;

		static Delegate GetGetContainersHandler ()
		{
			if (cb_getContainers is null)
				cb_getContainers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContainers);
			return cb_getContainers;
		}

		/// <summary>
		/// Java-side entry for getContainers. ToLocalJniHandle hands the managed result back as a
		/// JNI local reference for the calling Java code.
		/// </summary>
		static IntPtr n_GetContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Containers);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getContainers' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.IIterable Containers {
			[Register ("getContainers", "()Ljava/lang/Iterable;", "GetGetContainersHandler")]
			get {
				// The signature "()Ljava/lang/Iterable;" means no arguments and a
				// java.lang.Iterable result. The same shape is used by GroundOverlays, Placemarks
				// and Properties.
				const string __id = "getContainers.()Ljava/lang/Iterable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned Iterable and takes ownership of its local reference. Its
					// items stay Java objects, and callers must cast them to the KML types they
					// expect.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getGroundOverlays, built on first request by
		/// GetGetGroundOverlaysHandler.
		/// </summary>
		static Delegate? cb_getGroundOverlays;

		static Delegate GetGetGroundOverlaysHandler ()
		{
			if (cb_getGroundOverlays is null)
				cb_getGroundOverlays = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroundOverlays);
			return cb_getGroundOverlays;
		}

		/// <summary>
		/// Java-side entry for getGroundOverlays. It reads the managed GroundOverlays property and
		/// returns it as a local handle.
		/// </summary>
		static IntPtr n_GetGroundOverlays (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GroundOverlays);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getGroundOverlays' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.IIterable GroundOverlays {
			[Register ("getGroundOverlays", "()Ljava/lang/Iterable;", "GetGetGroundOverlaysHandler")]
			get {
				const string __id = "getGroundOverlays.()Ljava/lang/Iterable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for hasContainers. Its Func returns bool, so the Java boolean
		/// goes back without any handle conversion.
		/// </summary>
		static Delegate? cb_hasContainers;

		static Delegate GetHasContainersHandler ()
		{
			if (cb_hasContainers is null)
				cb_hasContainers = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasContainers);
			return cb_hasContainers;
		}

		/// <summary>
		/// Java-side entry for hasContainers. The result is a primitive, so no reference has to be
		/// created or released.
		/// </summary>
		static bool n_HasContainers (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasContainers;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='hasContainers' and count(parameter)=0]"
		public virtual unsafe bool HasContainers {
			[Register ("hasContainers", "()Z", "GetHasContainersHandler")]
			get {
				// "()Z" is the JNI signature for a method with no arguments that returns boolean.
				// HasPlacemarks and HasProperties use the same signature.
				const string __id = "hasContainers.()Z";
				try {
					// InvokeVirtualBooleanMethod returns a .NET bool directly. There is no JNI
					// reference to release, which is why nothing is converted afterwards.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for hasPlacemarks, created on first use by
		/// GetHasPlacemarksHandler.
		/// </summary>
		static Delegate? cb_hasPlacemarks;

		static Delegate GetHasPlacemarksHandler ()
		{
			if (cb_hasPlacemarks is null)
				cb_hasPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlacemarks);
			return cb_hasPlacemarks;
		}

		static bool n_HasPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPlacemarks;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='hasPlacemarks' and count(parameter)=0]"
		public virtual unsafe bool HasPlacemarks {
			[Register ("hasPlacemarks", "()Z", "GetHasPlacemarksHandler")]
			get {
				const string __id = "hasPlacemarks.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for hasProperties, created on first use by
		/// GetHasPropertiesHandler.
		/// </summary>
		static Delegate? cb_hasProperties;

		static Delegate GetHasPropertiesHandler ()
		{
			if (cb_hasProperties is null)
				cb_hasProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasProperties);
			return cb_hasProperties;
		}

		static bool n_HasProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasProperties;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='hasProperties' and count(parameter)=0]"
		public virtual unsafe bool HasProperties {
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

		/// <summary>
		/// Cached callback delegate for getPlacemarks, created on first use by
		/// GetGetPlacemarksHandler.
		/// </summary>
		static Delegate? cb_getPlacemarks;

		static Delegate GetGetPlacemarksHandler ()
		{
			if (cb_getPlacemarks is null)
				cb_getPlacemarks = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPlacemarks);
			return cb_getPlacemarks;
		}

		static IntPtr n_GetPlacemarks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Placemarks);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getPlacemarks' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.IIterable Placemarks {
			[Register ("getPlacemarks", "()Ljava/lang/Iterable;", "GetGetPlacemarksHandler")]
			get {
				const string __id = "getPlacemarks.()Ljava/lang/Iterable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getProperties, created on first use by
		/// GetGetPropertiesHandler.
		/// </summary>
		static Delegate? cb_getProperties;

		static Delegate GetGetPropertiesHandler ()
		{
			if (cb_getProperties is null)
				cb_getProperties = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProperties);
			return cb_getProperties;
		}

		static IntPtr n_GetProperties (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Properties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getProperties' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.IIterable Properties {
			[Register ("getProperties", "()Ljava/lang/Iterable;", "GetGetPropertiesHandler")]
			get {
				const string __id = "getProperties.()Ljava/lang/Iterable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getProperty(String). Its Func has three IntPtr inputs (JNI
		/// environment, Java this, the string argument) and an IntPtr result.
		/// </summary>
		static Delegate? cb_getProperty_Ljava_lang_String_;

		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ is null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getProperty. The incoming Java string is read with DoNotTransfer
		/// because the Java caller keeps ownership of its argument. The managed result is returned
		/// as a new Java string.
		/// </summary>
		static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_propertyName)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? propertyName = JNIEnv.GetString (native_propertyName, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetProperty (propertyName));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetProperty (string propertyName)
		{
			// Creates a JNI local reference for the argument. It must be deleted once the call
			// ends, which the finally block does.
			IntPtr native_propertyName = JNIEnv.NewString (propertyName);
			try {
				const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/String;";
				// One stack slot holds the single argument, with no heap allocation. The slot is
				// only valid during this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_propertyName);
				// For example, GetProperty("name") calls the Java getProperty with "name". The
				// String that comes back, or null, is copied into .NET text.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument's local reference even if the Java call throws. Without
				// this, repeated calls on a long-lived thread would fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (native_propertyName);
			}
		}

		/// <summary>
		/// Cached callback delegate for getStyle(String), created on first use by its handler.
		/// </summary>
		static Delegate? cb_getStyle_Ljava_lang_String_;

		static Delegate GetGetStyle_Ljava_lang_String_Handler ()
		{
			if (cb_getStyle_Ljava_lang_String_ is null)
				cb_getStyle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStyle_Ljava_lang_String_);
			return cb_getStyle_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getStyle. The style id is read without taking ownership, and the
		/// managed KmlStyle result is returned to Java as a local handle.
		/// </summary>
		static IntPtr n_GetStyle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleID)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? styleID = JNIEnv.GetString (native_styleID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStyle (styleID));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getStyle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStyle", "(Ljava/lang/String;)Lcom/google/maps/android/data/kml/KmlStyle;", "GetGetStyle_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Google.Maps.Android.Data.Kml.KmlStyle? GetStyle (string styleID)
		{
			// For example, GetStyle("red") sends "red" as a Java string to getStyle and wraps the
			// KmlStyle that comes back. Either way, the local reference for "red" is freed in
			// finally.
			IntPtr native_styleID = JNIEnv.NewString (styleID);
			try {
				const string __id = "getStyle.(Ljava/lang/String;)Lcom/google/maps/android/data/kml/KmlStyle;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_styleID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned KmlStyle and takes over its local reference. A null
				// Java result stays null, which matches the nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_styleID);
			}
		}

		/// <summary>
		/// Cached callback delegate for getStyleIdFromMap(String), created on first use by its
		/// handler.
		/// </summary>
		static Delegate? cb_getStyleIdFromMap_Ljava_lang_String_;

		static Delegate GetGetStyleIdFromMap_Ljava_lang_String_Handler ()
		{
			if (cb_getStyleIdFromMap_Ljava_lang_String_ is null)
				cb_getStyleIdFromMap_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStyleIdFromMap_Ljava_lang_String_);
			return cb_getStyleIdFromMap_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getStyleIdFromMap. It reads the id from Java, calls the managed
		/// method and returns its string result as a new Java string.
		/// </summary>
		static IntPtr n_GetStyleIdFromMap_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_styleID)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? styleID = JNIEnv.GetString (native_styleID, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetStyleIdFromMap (styleID));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='getStyleIdFromMap' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStyleIdFromMap", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStyleIdFromMap_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetStyleIdFromMap (string styleID)
		{
			// Uses the same argument handling as GetProperty: a Java string created here, one
			// stack-allocated argument slot, and the reference deleted in finally.
			IntPtr native_styleID = JNIEnv.NewString (styleID);
			try {
				const string __id = "getStyleIdFromMap.(Ljava/lang/String;)Ljava/lang/String;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_styleID);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the returned Java string into .NET text and releases its reference. A
				// null result stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_styleID);
			}
		}

		/// <summary>
		/// Cached callback delegate for hasProperty(String), created on first use by its handler.
		/// </summary>
		static Delegate? cb_hasProperty_Ljava_lang_String_;

		static Delegate GetHasProperty_Ljava_lang_String_Handler ()
		{
			if (cb_hasProperty_Ljava_lang_String_ is null)
				cb_hasProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_HasProperty_Ljava_lang_String_);
			return cb_hasProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for hasProperty. The key argument is borrowed from the Java caller, and
		/// the bool result goes back directly.
		/// </summary>
		static bool n_HasProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyValue)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlContainer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? keyValue = JNIEnv.GetString (native_keyValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasProperty (keyValue);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlContainer']/method[@name='hasProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasProperty", "(Ljava/lang/String;)Z", "GetHasProperty_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasProperty (string keyValue)
		{
			// The key becomes a Java local reference that is deleted in finally. The bool result
			// itself needs no cleanup.
			IntPtr native_keyValue = JNIEnv.NewString (keyValue);
			try {
				const string __id = "hasProperty.(Ljava/lang/String;)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyValue);
				// "(Ljava/lang/String;)Z" means one String argument and a boolean result, so the
				// boolean invoke variant is used.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_keyValue);
			}
		}
	}
}
