/*
 * Connects the managed and Java sides of an observer of taps on entries in the nearby-doctors
 * list. ItemClick passes a Doctor to the wrapped Java object's itemClick method. n_ItemClick goes
 * the other way, letting Java invoke a managed implementation. Construction validates the handle
 * against the Java interface and keeps a global reference to the object's concrete class, which is
 * used to look up the itemClick method ID on first call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Interfaces {

	[Register ("ch/dorsaro/patient/interfaces/IDoctorsAroundMeItemClickObserver", DoNotGenerateAcw=true)]
	internal class IDoctorsAroundMeItemClickObserverInvoker : global::Java.Lang.Object, IDoctorsAroundMeItemClickObserver {
		// Metadata.xml XPath class reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctorsAroundMeItemClickObserver']"
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/interfaces/IDoctorsAroundMeItemClickObserver", typeof (IDoctorsAroundMeItemClickObserverInvoker));

		/// <summary>
		/// Global reference to the concrete Java class, taken in the constructor; method lookup and
		/// ThresholdClass use it.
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

		public static global::CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserver? GetObject (nint handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserver> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor, so a handle of the wrong type throws
		/// InvalidCastException instead of producing a wrapper.
		/// </summary>
		static nint Validate (nint handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "ch.dorsaro.patient.interfaces.IDoctorsAroundMeItemClickObserver"));
			return handle;
		}

		public IDoctorsAroundMeItemClickObserverInvoker (nint handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one and then freed, because it
			// would not outlive the current native frame.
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

		/// <summary>
		/// Zero until the first ItemClick, then cached for this instance.
		/// </summary>
		nint id_itemClick_Lch_dorsaro_patient_models_Doctor_;
		static global::System.Delegate? cb_itemClick_Lch_dorsaro_patient_models_Doctor_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_ItemClick once and returns the cached one on later calls.
		/// </summary>
		static global::System.Delegate GetItemClick_Lch_dorsaro_patient_models_Doctor_Handler ()
		{
			if (cb_itemClick_Lch_dorsaro_patient_models_Doctor_ == null)
				cb_itemClick_Lch_dorsaro_patient_models_Doctor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ItemClick_Lch_dorsaro_patient_models_Doctor_);
			return cb_itemClick_Lch_dorsaro_patient_models_Doctor_;
		}

		static void n_ItemClick_Lch_dorsaro_patient_models_Doctor_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserver __this = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Interfaces.IDoctorsAroundMeItemClickObserver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Doctor argument is looked up without taking ownership. If Java passes null, p0
			// is null and the null-forgiving operator only silences the warning.
			global::CH.Dorsaro.Patient.Models.Doctor? p0 = global::Java.Lang.Object.GetObject<global::CH.Dorsaro.Patient.Models.Doctor> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ItemClick (p0!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='ch.dorsaro.patient.interfaces']/interface[@name='IDoctorsAroundMeItemClickObserver']/method[@name='itemClick' and count(parameter)=1 and parameter[1][@type='ch.dorsaro.patient.models.Doctor']]"
		public unsafe void ItemClick (global::CH.Dorsaro.Patient.Models.Doctor? p0)
		{
			if (id_itemClick_Lch_dorsaro_patient_models_Doctor_ == IntPtr.Zero)
				id_itemClick_Lch_dorsaro_patient_models_Doctor_ = JNIEnv.GetMethodID (class_ref, "itemClick", "(Lch/dorsaro/patient/models/Doctor;)V");
			JValue* __args = stackalloc JValue [1];
			// A null Doctor becomes a null JNI reference. Otherwise the Doctor's existing handle
			// is passed, and since no new reference is created, nothing needs deleting after the
			// call.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_itemClick_Lch_dorsaro_patient_models_Doctor_, __args);
		}
	}
}
