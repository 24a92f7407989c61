/*
 * Wraps a Java object that implements the feature-click listener, so managed code can call
 * OnFeatureClick on it. The constructor checks the object's type, and each instance keeps a global
 * reference to the object's own class. It also holds the callback that carries Java onFeatureClick
 * calls into a managed implementer, which the interface's Register attribute points to.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data
{
	public partial class Layer
	{
		[global::Android.Runtime.Register ("com/google/maps/android/data/Layer$OnFeatureClickListener", DoNotGenerateAcw=true)]
		internal class IOnFeatureClickListenerInvoker : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener {
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Layer$OnFeatureClickListener", typeof (IOnFeatureClickListenerInvoker));

			static Delegate? cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
			/// <summary>
			/// The Java interface class, used only by Validate for the instance-of check.
			/// </summary>
			static nint java_class_ref => _members.JniPeerType.PeerReference.Handle;

			/// <summary>
			/// This object's runtime class, held as a global reference. It is used for the method
			/// lookup in OnFeatureClick and for ThresholdClass.
			/// </summary>
			private nint class_ref;
			/// <summary>
			/// The cached method ID. It stays zero until the first OnFeatureClick call looks it up
			/// against class_ref.
			/// </summary>
			IntPtr id_onFeatureClick_Lcom_google_maps_android_data_Feature_;

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			public static new global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor, so a handle of the wrong type never becomes a
			/// wrapper. The exception message names the object's real Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.google.maps.android.data.Layer.OnFeatureClickListener'.");
				return handle;
			}

			public IOnFeatureClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// The class comes back as a local reference, which expires with the current JNI
				// frame. It is promoted to a global reference, and the local one is deleted so
				// local reference slots do not pile up.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			static Delegate GetOnFeatureClick_Lcom_google_maps_android_data_Feature_Handler ()
			{
				if (cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ == null)
					cb_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_OnFeatureClick_Lcom_google_maps_android_data_Feature_));
				return cb_onFeatureClick_Lcom_google_maps_android_data_Feature_;
			}

			/// <summary>
			/// Runs when Java calls onFeatureClick on an object whose managed peer implements the
			/// interface, such as IOnFeatureClickListenerImplementor. The feature is wrapped
			/// without taking its reference.
			/// </summary>
			static void n_OnFeatureClick_Lcom_google_maps_android_data_Feature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.Maps.Android.Data.Feature p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Feature> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnFeatureClick (p0);
			}

			public unsafe void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature? p0)
			{
				// The method ID is looked up once per invoker instance and then reused. Later
				// calls skip the lookup by name and signature.
				if (id_onFeatureClick_Lcom_google_maps_android_data_Feature_ == IntPtr.Zero)
					id_onFeatureClick_Lcom_google_maps_android_data_Feature_ = JNIEnv.GetMethodID (class_ref, "onFeatureClick", "(Lcom/google/maps/android/data/Feature;)V");
				JValue* __args = stackalloc JValue [1];
				// A null feature is passed to Java as a zero handle.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onFeatureClick_Lcom_google_maps_android_data_Feature_, __args);
			}
		}
	}
}
