/*
 * Exposes a Java KML ground overlay object to .NET: its image URL, its LatLngBounds box and its
 * string properties. Each getter or method calls the Java method named in its id through the
 * shared _members table and converts the result, taking ownership of the returned local reference.
 * String arguments are turned into Java strings and freed in finally blocks. The static n_
 * methods, reached through lazily built delegates, carry calls from Java back into any managed
 * override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data.Kml {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/kml/KmlGroundOverlay", DoNotGenerateAcw=true)]
	public class KmlGroundOverlay : global::Java.Lang.Object {
		/// <summary>
		/// Binds this class to the Java class by its JNI name. Every getter and method below
		/// resolves its Java method through this object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/kml/KmlGroundOverlay", typeof (KmlGroundOverlay));

		/// <summary>
		/// Callback delegate for getImageUrl. It stays null until GetGetImageUrlHandler first
		/// builds it.
		/// </summary>
		static Delegate? cb_getImageUrl;

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and .NET type to the
		/// Java.Lang.Object base. The base uses them to tell managed subclasses apart.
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
		/// Wraps an existing Java instance. The transfer value decides who owns the JNI handle
		/// afterwards.
		/// </summary>
		protected KmlGroundOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetGetImageUrlHandler ()
		{
			if (cb_getImageUrl is null)
				cb_getImageUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetImageUrl);
			return cb_getImageUrl;
		}

		/// <summary>
		/// Runs when Java calls getImageUrl on an object backed by a managed subclass. It reads
		/// ImageUrl, including any override, and returns it as a new Java string.
		/// </summary>
		static IntPtr n_GetImageUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ImageUrl);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']/method[@name='getImageUrl' and count(parameter)=0]"
		public virtual unsafe string? ImageUrl {
			[Register ("getImageUrl", "()Ljava/lang/String;", "GetGetImageUrlHandler")]
			get {
				const string __id = "getImageUrl.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the Java String into .NET text and releases its local reference. A
					// null result stays null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getLatLngBox, created on first use by
		/// GetGetLatLngBoxHandler.
		/// </summary>
		static Delegate? cb_getLatLngBox;

		static Delegate GetGetLatLngBoxHandler ()
		{
			if (cb_getLatLngBox is null)
				cb_getLatLngBox = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLatLngBox);
			return cb_getLatLngBox;
		}

		static IntPtr n_GetLatLngBox (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed LatLngBox to Java as a local handle.
			return JNIEnv.ToLocalJniHandle (__this.LatLngBox);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']/method[@name='getLatLngBox' and count(parameter)=0]"
		public virtual unsafe global::Android.Gms.Maps.Model.LatLngBounds? LatLngBox {
			[Register ("getLatLngBox", "()Lcom/google/android/gms/maps/model/LatLngBounds;", "GetGetLatLngBoxHandler")]
			get {
				const string __id = "getLatLngBox.()Lcom/google/android/gms/maps/model/LatLngBounds;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned LatLngBounds and takes over its local reference. A null
					// Java result stays null.
					return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLngBounds> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Properties);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']/method[@name='getProperties' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.IIterable Properties {
			[Register ("getProperties", "()Ljava/lang/Iterable;", "GetGetPropertiesHandler")]
			get {
				const string __id = "getProperties.()Ljava/lang/Iterable;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned Iterable holds Java objects, and callers cast its items
					// themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.IIterable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Callback delegate for getProperty(String). Its inputs are the JNI environment, the Java
		/// this and the key string.
		/// </summary>
		static Delegate? cb_getProperty_Ljava_lang_String_;

		static Delegate GetGetProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getProperty_Ljava_lang_String_ is null)
				cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetProperty_Ljava_lang_String_);
			return cb_getProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry for getProperty. The key is read with DoNotTransfer because the Java
		/// caller still owns it.
		/// </summary>
		static IntPtr n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyValue)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? keyValue = JNIEnv.GetString (native_keyValue, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetProperty (keyValue));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getProperty", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetProperty_Ljava_lang_String_Handler")]
		public virtual unsafe string? GetProperty (string keyValue)
		{
			// Creates a Java string for the key. It is deleted in the finally block whether or not
			// the Java call throws.
			IntPtr native_keyValue = JNIEnv.NewString (keyValue);
			try {
				const string __id = "getProperty.(Ljava/lang/String;)Ljava/lang/String;";
				// One stack slot holds the single argument, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_keyValue);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_keyValue);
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
		/// Java-side entry for hasProperty. The bool result needs no conversion on the way back.
		/// </summary>
		static bool n_HasProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_keyValue)
		{
			global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Kml.KmlGroundOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string? keyValue = JNIEnv.GetString (native_keyValue, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.HasProperty (keyValue);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data.kml']/class[@name='KmlGroundOverlay']/method[@name='hasProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("hasProperty", "(Ljava/lang/String;)Z", "GetHasProperty_Ljava_lang_String_Handler")]
		public virtual unsafe bool HasProperty (string keyValue)
		{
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
				// Frees the key's local reference so that repeated calls do not fill the JNI local
				// reference table.
				JNIEnv.DeleteLocalRef (native_keyValue);
			}
		}
	}
}
