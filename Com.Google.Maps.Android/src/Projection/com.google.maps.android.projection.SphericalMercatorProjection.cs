/*
 * Exposes a Java spherical Mercator projection object to managed code in both directions. Managed
 * callers reach the Java toLatLng and toPoint methods through ToLatLng and ToPoint, which pack the
 * argument handle, invoke the Java method by name and signature through the shared _members table,
 * and wrap the returned local reference. When a managed subclass overrides either method, the
 * registered handler getters supply a cached delegate to the n_ methods, which unwrap the Java
 * arguments and forward to the override. Instances are only created around existing Java objects,
 * through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Projection {
	// com.google.maps.android.projection.SphericalMercatorProjection
	/// <summary>
	/// <para>Spherical Mercator projection for the world.</para>
	/// </summary>
	/// <java-name>com/google/maps/android/projection/SphericalMercatorProjection</java-name>
	[global::Android.Runtime.Register("com/google/maps/android/projection/SphericalMercatorProjection", DoNotGenerateAcw=true)]
	public class SphericalMercatorProjection : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle, taken from _members, for code that needs the Java class itself
		/// rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Built on the first request to the handler getter and reused after that, so later lookups
		/// skip delegate creation.
		/// </summary>
		static Delegate? cb_toLatLng_Lcom_google_maps_android_geometry_Point_;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ToLatLng, so the runtime can find it when a managed
		/// subclass overrides that method.
		/// </summary>
		static Delegate GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler ()
		{
			if (cb_toLatLng_Lcom_google_maps_android_geometry_Point_ == null)
				cb_toLatLng_Lcom_google_maps_android_geometry_Point_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToLatLng_Lcom_google_maps_android_geometry_Point_);
			return cb_toLatLng_Lcom_google_maps_android_geometry_Point_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. Both handles are wrapped with DoNotTransfer
		/// because the caller still owns them. The call goes through the virtual ToLatLng so a
		/// managed override runs, and the result goes back as a fresh local reference for Java.
		/// </summary>
		private static IntPtr n_ToLatLng_Lcom_google_maps_android_geometry_Point_ (IntPtr jnienv, IntPtr native__this, IntPtr native_point)
		{
			global::Com.Google.Maps.Android.Projection.SphericalMercatorProjection? __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Google.Maps.Android.Geometry.Point? point = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Geometry.Point> (native_point, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToLatLng (point));
			return __ret;
		}

		[global::Android.Runtime.Register ("toLatLng", "(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;", "GetToLatLng_Lcom_google_maps_android_geometry_Point_Handler")]
		public unsafe virtual global::Android.Gms.Maps.Model.LatLng? ToLatLng (global::Com.Google.Maps.Android.Geometry.Point? point)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null point becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				// Dispatches virtually by the name-and-signature string, so an override in a Java
				// subclass is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toLatLng.(Lcom/google/maps/android/geometry/Point;)Lcom/google/android/gms/maps/model/LatLng;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper, which
				// releases it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps point reachable until the Java call finishes, since only its raw handle
				// was passed and a collection could otherwise finalize it mid-call.
				global::System.GC.KeepAlive (point);
			}
		}

		static Delegate? cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
#pragma warning disable 0169
		static Delegate GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_toPoint_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// Mirror of the toLatLng callback for toPoint, with the same handle ownership rules.
		/// </summary>
		private static IntPtr n_ToPoint_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_latLng)
		{
			global::Com.Google.Maps.Android.Projection.SphericalMercatorProjection? __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Projection.SphericalMercatorProjection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Maps.Model.LatLng? latLng = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (native_latLng, JniHandleOwnership.DoNotTransfer)!;
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ToPoint (latLng));
			return __ret;
		}

		[global::Android.Runtime.Register ("toPoint", "(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;", "GetToPoint_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public unsafe virtual global::Com.Google.Maps.Android.Projection.Point? ToPoint (global::Android.Gms.Maps.Model.LatLng? latLng)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As in ToLatLng, a null latLng reaches Java as null.
				__args [0] = new JniArgumentValue ((latLng == null) ? IntPtr.Zero : ((global::Java.Lang.Object) latLng).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("toPoint.(Lcom/google/android/gms/maps/model/LatLng;)Lcom/google/maps/android/projection/Point;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Projection.Point> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (latLng);
			}
		}

		/// <summary>
		/// Binds this type to its Java class; every method lookup in the class goes through it,
		/// keyed by name-dot-JNI-signature strings.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/maps/android/projection/SphericalMercatorProjection", typeof (SphericalMercatorProjection));
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected SphericalMercatorProjection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
