/*
 * Lets managed code read and write the account number, latitude and longitude of a Java object
 * that implements the IDoctor interface, all as strings. The constructor first checks that the
 * handle is an instance of the Java interface. It then keeps a global reference to the object's
 * concrete class, and each property uses that reference to look up its JNI method ID on first use
 * and cache it. Getters take ownership of the returned Java string, while setters create a Java
 * string, pass it and delete it. The static n_ methods run the other way: Java calls them, and
 * they find the managed IDoctor and read or assign the matching property.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Interfaces {
	[Register ("ch/dorsaro/patient/interfaces/IDoctor", DoNotGenerateAcw=true)]
	internal class IDoctorInvoker : global::Java.Lang.Object, IDoctor {
		// Metadata.xml XPath class reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctor']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/interfaces/IDoctor", typeof (IDoctorInvoker));

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, set once in the
		/// constructor and returned as ThresholdClass; every method ID in this class is resolved
		/// against it rather than against the interface.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::CH.Dorsaro.Patient.Interfaces.IDoctor? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so a handle to an object that does not implement the
		/// interface throws InvalidCastException naming its actual class before any wrapper state
		/// exists.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ch.dorsaro.patient.interfaces.IDoctor"));
			return handle;
		}

		public IDoctorInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// A local class reference is valid only for the current native frame, so it is
			// promoted to a global one and the local one is deleted at once to keep the local
			// reference table from filling.
			nint local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static global::System.Delegate? cb_getAccountNo;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate that Java uses to reach n_GetAccountNo once, caches it in the
		/// static field and returns the same instance on every later call.
		/// </summary>
		static global::System.Delegate GetGetAccountNoHandler ()
		{
			if (cb_getAccountNo == null)
				cb_getAccountNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountNo);
			return cb_getAccountNo;
		}

		/// <summary>
		/// Java keeps ownership of native__this (DoNotTransfer); the new Java string built from the
		/// managed AccountNo becomes the return value of the Java call.
		/// </summary>
		static nint n_GetAccountNo (nint jnienv, nint native__this)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.AccountNo);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setAccountNo_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetAccountNo_Ljava_lang_String_Handler ()
		{
			if (cb_setAccountNo_Ljava_lang_String_ == null)
				cb_setAccountNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAccountNo_Ljava_lang_String_);
			return cb_setAccountNo_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string is copied without taking ownership of its reference. The
		/// null-forgiving operators only silence warnings, so a null Java string is assigned as
		/// null.
		/// </summary>
		static void n_SetAccountNo_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AccountNo = p0!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs start at zero and are filled on first use, then reused for the lifetime of
		/// this instance.
		/// </summary>
		nint id_getAccountNo;
		nint id_setAccountNo_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctor']/method[@name='getAccountNo' and count(parameter)=0]"
		public unsafe string? AccountNo {
			get {
				// Lazy lookup: the first get pays for GetMethodID and later gets use the cached
				// ID.
				if (id_getAccountNo == IntPtr.Zero)
					id_getAccountNo = JNIEnv.GetMethodID (class_ref, "getAccountNo", "()Ljava/lang/String;");
				// TransferLocalRef lets GetString release the local reference returned by
				// CallObjectMethod after copying the text, so repeated reads leave no references
				// behind.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAccountNo), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setAccountNo_Ljava_lang_String_ == IntPtr.Zero)
					id_setAccountNo_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setAccountNo", "(Ljava/lang/String;)V");
				// NewString makes a local reference that the one-element stack argument array
				// carries into the call. It is deleted right after, so a loop of setter calls does
				// not pile up local references.
				nint native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setAccountNo_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef   (native_value);
			}
		}

		static global::System.Delegate? cb_getLatitude;
#pragma warning disable 0169
		static global::System.Delegate GetGetLatitudeHandler ()
		{
			if (cb_getLatitude == null)
				cb_getLatitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLatitude);
			return cb_getLatitude;
		}

		/// <summary>
		/// Same path as n_GetAccountNo: latitude is returned to Java as a string, not as a number.
		/// </summary>
		static nint n_GetLatitude (nint jnienv, nint native__this)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Latitude);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setLatitude_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetLatitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLatitude_Ljava_lang_String_ == null)
				cb_setLatitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLatitude_Ljava_lang_String_);
			return cb_setLatitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Same as the account number setter: Java's string is copied without ownership and
		/// assigned as it is, null included.
		/// </summary>
		static void n_SetLatitude_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Latitude = p0!;
		}
#pragma warning restore 0169

		nint id_getLatitude;
		nint id_setLatitude_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctor']/method[@name='getLatitude' and count(parameter)=0]"
		public unsafe string? Latitude {
			// Follows the AccountNo pattern: a cached method ID, then the returned local reference
			// is released after copying.
			get {
				if (id_getLatitude == IntPtr.Zero)
					id_getLatitude = JNIEnv.GetMethodID (class_ref, "getLatitude", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLatitude), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The latitude is sent as text, so no number parsing or range check happens on
				// this side.
				if (id_setLatitude_Ljava_lang_String_ == IntPtr.Zero)
					id_setLatitude_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLatitude", "(Ljava/lang/String;)V");
				nint native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setLatitude_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef   (native_value);
			}
		}

		static global::System.Delegate? cb_getLongitude;
#pragma warning disable 0169
		static global::System.Delegate GetGetLongitudeHandler ()
		{
			if (cb_getLongitude == null)
				cb_getLongitude = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLongitude);
			return cb_getLongitude;
		}

		static nint n_GetLongitude (nint jnienv, nint native__this)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Longitude);
		}
#pragma warning restore 0169

		static global::System.Delegate? cb_setLongitude_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetLongitude_Ljava_lang_String_Handler ()
		{
			if (cb_setLongitude_Ljava_lang_String_ == null)
				cb_setLongitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLongitude_Ljava_lang_String_);
			return cb_setLongitude_Ljava_lang_String_;
		}

		/// <summary>
		/// Mirrors the latitude setter, assigning Java's string to the managed Longitude without
		/// ownership.
		/// </summary>
		static void n_SetLongitude_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctor __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Longitude = p0!;
		}
#pragma warning restore 0169

		nint id_getLongitude;
		nint id_setLongitude_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctor']/method[@name='getLongitude' and count(parameter)=0]"
		public unsafe string? Longitude {
			get {
				if (id_getLongitude == IntPtr.Zero)
					id_getLongitude = JNIEnv.GetMethodID (class_ref, "getLongitude", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLongitude), JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same create, call and delete order as the other setters; deleting native_value
				// before the call would pass a dead reference.
				if (id_setLongitude_Ljava_lang_String_ == IntPtr.Zero)
					id_setLongitude_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLongitude", "(Ljava/lang/String;)V");
				nint native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setLongitude_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef   (native_value);
			}
		}

	}
}
