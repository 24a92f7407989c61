/*
 * Exposes a Java map controller class to C# code so that managed code can read and set its camera,
 * city, doctor list, marker icon and listener state, and can call its drawing, icon and clustering
 * methods. Every managed member sends its call through one shared JniPeerMembers cache to a Java
 * method or field named by a "name.signature" key; it wraps arguments as JNI handles and unwraps
 * the results. For each Java method that can be overridden there is a cached delegate, a handler
 * that creates it on first use, and a static n_ callback the runtime binds to that method, so Java
 * calls reach a managed subclass's override. The only constructor wraps an existing Java object,
 * so all real state lives on the Java side and this class keeps no instance fields. Because it
 * implements the Maps Utility clustering listener interfaces, an instance can be handed to a
 * ClusterManager to receive cluster and info-window clicks.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Widget;
using Java.Interop;
using CH.Dorsaro.Patient.Interfaces;
using CH.Dorsaro.Patient.Models;
using Com.Google.Maps.Android.Clustering;

namespace CH.Dorsaro.Patient.Dam.Map
{
	/// <summary>
	/// The Register path binds this type to the Java class of the same name. DoNotGenerateAcw means
	/// the Xamarin build makes no Java wrapper for it, so that Java class must already exist in the
	/// app's Java code, and it carries the logic every member below forwards to.
	/// </summary>
	[Register ("ch/dorsaro/patient/dam/map/DoctorsMapPartial", DoNotGenerateAcw=true)]
	public class DoctorsMapPartial : Java.Lang.Object, IDoctorsMap,
		global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener,
		global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener,
		global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener
	{
		/// <summary>
		/// Shared by every member: it resolves the Java class once and caches method and field IDs
		/// under their "name.signature" keys. A key that does not match the Java declaration
		/// exactly compiles fine and fails only on the first call that uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/dam/map/DoctorsMapPartial", typeof (DoctorsMapPartial));

		/// <summary>
		/// Reads and writes the Java field mapSearchBtn directly instead of calling a method, so no
		/// Java getter or setter logic runs, and no connector exists for a subclass to override.
		/// </summary>
		[Register ("mapSearchBtn")]
		public TextView MapSearchBtn {
			// GetObjectValue yields a local reference that TransferLocalRef hands to the returned
			// TextView wrapper, which then owns and releases it. A null field comes back as null.
			get { return GetObject<Android.Widget.TextView> (_members.InstanceFields.GetObjectValue ("mapSearchBtn.Landroid/widget/TextView;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// The setter makes its own local reference to the value and deletes it in finally.
				// The Java field keeps its own reference, so the stored view stays reachable after
				// the local reference is gone.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mapSearchBtn.Landroid/widget/TextView;", this, new Java.Interop.JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, so
					// repeated sets do not pile up entries in the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the cached peer type. It is the same handle
		/// ThresholdClass returns, and it lives as long as the static _members does.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Points the base Java.Lang.Object at this class's member cache, so inherited calls and
		/// the choice between virtual and non-virtual dispatch are made against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark this class as the dispatch boundary for
		/// Mono.Android. When the runtime type is a managed subclass, calls made here go
		/// non-virtually to the Java implementation, so an override that calls base does not
		/// recurse back into itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the threshold. It must name this same class as ThresholdClass does, or
		/// the dispatch check compares mismatched types.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor, used by the runtime to wrap an existing Java object by handle;
		/// this class never creates a Java instance. transfer says whether the wrapper takes over
		/// the passed reference or makes its own from it (DoNotTransfer).
		/// </summary>
		protected DoctorsMapPartial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static delegate cache for the getCameraIdleListener connector. Because it is static, one
		/// delegate serves all instances and stays referenced, so the callback Java holds is never
		/// collected.
		/// </summary>
		static Delegate cb_getCameraIdleListener;

		/// <summary>
		/// Named in the getter's Register attribute and looked up by that name when the type is
		/// registered; it builds the delegate on first request. JNINativeWrapper.CreateDelegate
		/// wraps n_GetCameraIdleListener so a managed exception is raised in Java instead of
		/// escaping through native frames.
		/// </summary>
		static Delegate GetGetCameraIdleListenerHandler ()
		{
			if (cb_getCameraIdleListener == null)
				cb_getCameraIdleListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCameraIdleListener);
			return cb_getCameraIdleListener;
		}

		/// <summary>
		/// Entry point Java reaches when a managed subclass overrides CameraIdleListener. It finds
		/// the managed peer for the Java this with DoNotTransfer, because Java still owns that
		/// reference, reads the property virtually so the override runs, and returns a fresh local
		/// reference to the Java caller.
		/// </summary>
		static IntPtr n_GetCameraIdleListener (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CameraIdleListener);
		}

		/// <summary>
		/// Read-only, because Java exposes only getCameraIdleListener, so there is neither a setter
		/// nor a set connector. The getter calls the Java method with no arguments (null args) and
		/// wraps the returned local reference with ownership.
		/// </summary>
		public virtual unsafe CameraIdleListener CameraIdleListener
		{
			[Register ("getCameraIdleListener", "()Lch/dorsaro/patient/dam/map/CameraIdleListener;", "GetGetCameraIdleListenerHandler")]
			get {
				try {
					// InvokeVirtualObjectMethod dispatches virtually when the object's type is
					// exactly this class and non-virtually otherwise, following the threshold
					// above. This lets an override call base.CameraIdleListener without looping.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCameraIdleListener.()Lch/dorsaro/patient/dam/map/CameraIdleListener;", this, null);
					return GetObject<global::CH.Dorsaro.Patient.Dam.Map.CameraIdleListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCityCenter connector, filled on first use by
		/// GetGetCityCenterHandler.
		/// </summary>
		static Delegate cb_getCityCenter;

		/// <summary>
		/// Same lazy pattern with the (env, this) to object shape. The method name must match the
		/// third string in the getter's Register attribute, or a managed override is never hooked
		/// to Java.
		/// </summary>
		static Delegate GetGetCityCenterHandler ()
		{
			if (cb_getCityCenter == null)
				cb_getCityCenter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityCenter);
			return cb_getCityCenter;
		}

		/// <summary>
		/// Forwards a Java call of getCityCenter to the managed property so that an override can
		/// supply the point; the LatLng wrapper goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetCityCenter (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CityCenter);
		}

		/// <summary>
		/// City centre as a Maps LatLng, read from Java on every access; nothing is cached on the
		/// managed side, so a change made in Java shows on the next read.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.LatLng CityCenter
		{
			[Register ("getCityCenter", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetCityCenterHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCityCenter.()Lcom/google/android/gms/maps/model/LatLng;", this, null);
					return GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCityCenterMarker connector.
		/// </summary>
		static Delegate cb_getCityCenterMarker;

		static Delegate GetGetCityCenterMarkerHandler ()
		{
			if (cb_getCityCenterMarker == null)
				cb_getCityCenterMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityCenterMarker);
			return cb_getCityCenterMarker;
		}

		/// <summary>
		/// Returns the managed CityCenterMarker to Java. It runs only when a subclass overrides the
		/// property.
		/// </summary>
		static IntPtr n_GetCityCenterMarker (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CityCenterMarker);
		}

		/// <summary>
		/// Marker object for the city centre, fetched from Java on each read and wrapped with
		/// ownership of the returned local reference; the Java type is
		/// com.google.android.gms.maps.model.Marker, the same type CreateCityCenterMarker returns.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.Marker CityCenterMarker
		{
			[Register ("getCityCenterMarker", "()Lcom/google/android/gms/maps/model/Marker;", "GetGetCityCenterMarkerHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCityCenterMarker.()Lcom/google/android/gms/maps/model/Marker;", this, null);
					return GetObject<global::Android.Gms.Maps.Model.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCityName connector.
		/// </summary>
		static Delegate cb_getCityName;

		static Delegate GetGetCityNameHandler ()
		{
			if (cb_getCityName == null)
				cb_getCityName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCityName);
			return cb_getCityName;
		}

		/// <summary>
		/// Strings cross JNI by value, not as wrapped peers: the managed string is copied into a
		/// new Java string with JNIEnv.NewString, and that local reference is returned to the
		/// caller.
		/// </summary>
		static IntPtr n_GetCityName (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CityName);
		}

		/// <summary>
		/// City name as a managed string. GetString converts the returned java.lang.String and,
		/// because of TransferLocalRef, releases its local reference afterwards.
		/// </summary>
		public virtual unsafe string CityName
		{
			[Register ("getCityName", "()Ljava/lang/String;", "GetGetCityNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCityName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getClusterManager connector.
		/// </summary>
		static Delegate cb_getClusterManager;

		static Delegate GetGetClusterManagerHandler ()
		{
			if (cb_getClusterManager == null)
				cb_getClusterManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClusterManager);
			return cb_getClusterManager;
		}

		/// <summary>
		/// Lets an overriding ClusterManager getter answer Java callers; the managed result is
		/// turned into a new local reference.
		/// </summary>
		static IntPtr n_GetClusterManager (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ClusterManager);
		}

		/// <summary>
		/// Delegate cache for the setClusterManager connector. The suffix spells out the Java
		/// parameter type, so a setter overload with another parameter type would get a field of
		/// its own.
		/// </summary>
		static Delegate cb_setClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the (env, this, object) to void delegate for setClusterManager when the runtime
		/// first asks for it.
		/// </summary>
		static Delegate GetSetClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_Handler ()
		{
			if (cb_setClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_ == null)
				cb_setClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_);
			return cb_setClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_;
		}

		/// <summary>
		/// When Java calls setClusterManager on an instance with a managed override, this unwraps
		/// the target and the argument without taking ownership of either Java reference, then
		/// assigns the property so the override runs.
		/// </summary>
		static void n_SetClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clusterManager)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			MapClusterManager __arg_clusterManager = GetObject<MapClusterManager> (native_clusterManager, JniHandleOwnership.DoNotTransfer);
			__this.ClusterManager = __arg_clusterManager;
		}
#pragma warning restore 0169

		/// <summary>
		/// MapClusterManager the Java object holds. The getter wraps what Java returns; the setter
		/// passes the wrapper's handle straight through and sends null as a zero handle, so Java
		/// receives null.
		/// </summary>
		public virtual unsafe MapClusterManager ClusterManager
		{
			[Register ("getClusterManager", "()Lch/dorsaro/patient/dam/map/MapClusterManager;", "GetGetClusterManagerHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClusterManager.()Lch/dorsaro/patient/dam/map/MapClusterManager;", this, null);
					return GetObject<global::CH.Dorsaro.Patient.Dam.Map.MapClusterManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setClusterManager", "(Lch/dorsaro/patient/dam/map/MapClusterManager;)V", "GetSetClusterManager_Lch_dorsaro_patient_dam_map_MapClusterManager_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java.Lang.Object cast exposes Handle. That handle is valid only while
					// the wrapper is alive, which is why the KeepAlive below is needed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClusterManager.(Lch/dorsaro/patient/dam/map/MapClusterManager;)V", this, __args);
				} finally {
					// GC.KeepAlive keeps value reachable until the JNI call returns, so the
					// wrapper cannot be collected and drop its Java reference while Java is still
					// using the raw handle.
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isClusterNeed. Java boolean getters use the is prefix, so the
		/// connector name differs from the property name ClusterNeed.
		/// </summary>
		static Delegate cb_isClusterNeed;

		static Delegate GetIsClusterNeedHandler ()
		{
			if (cb_isClusterNeed == null)
				cb_isClusterNeed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsClusterNeed);
			return cb_isClusterNeed;
		}

		/// <summary>
		/// Returns the managed ClusterNeed value to Java as a JNI boolean; primitives pass by value
		/// and need no wrapping or cleanup.
		/// </summary>
		static bool n_IsClusterNeed (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ClusterNeed;
		}

		/// <summary>
		/// Delegate cache for setClusterNeed, with delegate shape PPZ_V: env, this and one boolean,
		/// returning void.
		/// </summary>
		static Delegate cb_setClusterNeed_Z;

		static Delegate GetSetClusterNeed_ZHandler ()
		{
			if (cb_setClusterNeed_Z == null)
				cb_setClusterNeed_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetClusterNeed_Z);
			return cb_setClusterNeed_Z;
		}

		/// <summary>
		/// Java passes the new flag as a plain bool, so only the target object needs unwrapping
		/// before the managed setter runs.
		/// </summary>
		static void n_SetClusterNeed_Z (IntPtr jnienv, IntPtr native__this, bool clusterNeed)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClusterNeed = clusterNeed;
		}

		/// <summary>
		/// Flag kept on the Java object, read with isClusterNeed and written with setClusterNeed.
		/// There is no managed field, so a value set here is exactly what Java code reads next.
		/// </summary>
		public virtual unsafe bool ClusterNeed
		{
			[Register ("isClusterNeed", "()Z", "GetIsClusterNeedHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isClusterNeed.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setClusterNeed", "(Z)V", "GetSetClusterNeed_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A bool argument needs no handle, no reference cleanup and no KeepAlive,
					// which is why this finally block is empty.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setClusterNeed.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getCurrentCameraPosition connector.
		/// </summary>
		static Delegate cb_getCurrentCameraPosition;

		static Delegate GetGetCurrentCameraPositionHandler ()
		{
			if (cb_getCurrentCameraPosition == null)
				cb_getCurrentCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentCameraPosition);
			return cb_getCurrentCameraPosition;
		}

		/// <summary>
		/// Lets an overriding subclass supply the current camera position to Java callers.
		/// </summary>
		static IntPtr n_GetCurrentCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.CurrentCameraPosition);
		}

		/// <summary>
		/// Read-only CameraPosition from getCurrentCameraPosition. Unlike LastCameraPosition it has
		/// no setter here, so managed code can read it but cannot replace it through this class.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.CameraPosition CurrentCameraPosition
		{
			[Register ("getCurrentCameraPosition", "()Lcom/google/android/gms/maps/model/CameraPosition;", "GetGetCurrentCameraPositionHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentCameraPosition.()Lcom/google/android/gms/maps/model/CameraPosition;", this, null);
					return GetObject<global::Android.Gms.Maps.Model.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isDismissNextCameraMove.
		/// </summary>
		static Delegate cb_isDismissNextCameraMove;

		static Delegate GetIsDismissNextCameraMoveHandler ()
		{
			if (cb_isDismissNextCameraMove == null)
				cb_isDismissNextCameraMove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDismissNextCameraMove);
			return cb_isDismissNextCameraMove;
		}

		/// <summary>
		/// Returns the managed DismissNextCameraMove value to a Java caller when a subclass
		/// overrides the getter.
		/// </summary>
		static bool n_IsDismissNextCameraMove (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DismissNextCameraMove;
		}

		/// <summary>
		/// Delegate cache for setDismissNextCameraMove, again with the boolean-to-void shape.
		/// </summary>
		static Delegate cb_setDismissNextCameraMove_Z;

		static Delegate GetSetDismissNextCameraMove_ZHandler ()
		{
			if (cb_setDismissNextCameraMove_Z == null)
				cb_setDismissNextCameraMove_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDismissNextCameraMove_Z);
			return cb_setDismissNextCameraMove_Z;
		}

		/// <summary>
		/// When a subclass overrides the setter, every value Java passes to
		/// setDismissNextCameraMove arrives here and goes through the managed property.
		/// </summary>
		static void n_SetDismissNextCameraMove_Z (IntPtr jnienv, IntPtr native__this, bool dismissNextCameraMove)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DismissNextCameraMove = dismissNextCameraMove;
		}

		/// <summary>
		/// Boolean held by the Java object, read through isDismissNextCameraMove and written
		/// through setDismissNextCameraMove. Nothing is cached here, so a read after a Java-side
		/// change sees the new value.
		/// </summary>
		public virtual unsafe bool DismissNextCameraMove
		{
			[Register ("isDismissNextCameraMove", "()Z", "GetIsDismissNextCameraMoveHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isDismissNextCameraMove.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setDismissNextCameraMove", "(Z)V", "GetSetDismissNextCameraMove_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDismissNextCameraMove.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDoctorInfoDisplayLayout connector.
		/// </summary>
		static Delegate cb_getDoctorInfoDisplayLayout;

		static Delegate GetGetDoctorInfoDisplayLayoutHandler ()
		{
			if (cb_getDoctorInfoDisplayLayout == null)
				cb_getDoctorInfoDisplayLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoctorInfoDisplayLayout);
			return cb_getDoctorInfoDisplayLayout;
		}

		/// <summary>
		/// Returns the managed layout, or an override's result, to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetDoctorInfoDisplayLayout (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DoctorInfoDisplayLayout);
		}

		/// <summary>
		/// Delegate cache for the setter, whose suffix names the android.widget.LinearLayout
		/// parameter.
		/// </summary>
		static Delegate cb_setDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_;
#pragma warning disable 0169
		static Delegate GetSetDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_Handler ()
		{
			if (cb_setDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_ == null)
				cb_setDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_);
			return cb_setDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_;
		}

		/// <summary>
		/// Unwraps the LinearLayout from Java without taking ownership of the argument reference
		/// and assigns it through the virtual property.
		/// </summary>
		static void n_SetDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doctorInfoDisplayLayout)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.LinearLayout __arg_doctorInfoDisplayLayout = GetObject<global::Android.Widget.LinearLayout> (native_doctorInfoDisplayLayout, JniHandleOwnership.DoNotTransfer);
			__this.DoctorInfoDisplayLayout = __arg_doctorInfoDisplayLayout;
		}
#pragma warning restore 0169

		/// <summary>
		/// LinearLayout held by the Java object under this name. The getter wraps and owns the
		/// returned reference; setting null sends a zero handle, which Java receives as null.
		/// </summary>
		public virtual unsafe global::Android.Widget.LinearLayout DoctorInfoDisplayLayout
		{
			[Register ("getDoctorInfoDisplayLayout", "()Landroid/widget/LinearLayout;", "GetGetDoctorInfoDisplayLayoutHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDoctorInfoDisplayLayout.()Landroid/widget/LinearLayout;", this, null);
					return GetObject<global::Android.Widget.LinearLayout> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setDoctorInfoDisplayLayout", "(Landroid/widget/LinearLayout;)V", "GetSetDoctorInfoDisplayLayout_Landroid_widget_LinearLayout_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoctorInfoDisplayLayout.(Landroid/widget/LinearLayout;)V", this, __args);
				} finally {
					// Keeps the layout wrapper alive across the call, as the other object setters
					// do, because Java reads its raw handle.
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getDoctorList connector.
		/// </summary>
		static Delegate cb_getDoctorList;

		static Delegate GetGetDoctorListHandler ()
		{
			if (cb_getDoctorList == null)
				cb_getDoctorList = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoctorList);
			return cb_getDoctorList;
		}

		/// <summary>
		/// A list cannot be returned as a plain wrapper: JavaList&lt;Doctor&gt;.ToLocalJniHandle
		/// turns the managed IList into a java.util.List handle for the Java caller.
		/// </summary>
		static IntPtr n_GetDoctorList (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (__this.DoctorList);
		}

		/// <summary>
		/// Delegate cache for setDoctorList; its suffix names only java.util.List, since Java
		/// signatures carry no element type.
		/// </summary>
		static Delegate cb_setDoctorList_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDoctorList_Ljava_util_List_Handler ()
		{
			if (cb_setDoctorList_Ljava_util_List_ == null)
				cb_setDoctorList_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDoctorList_Ljava_util_List_);
			return cb_setDoctorList_Ljava_util_List_;
		}

		/// <summary>
		/// FromJniHandle wraps the incoming java.util.List as an IList&lt;Doctor&gt; without taking
		/// over Java's reference, and the property setter then receives it.
		/// </summary>
		static void n_SetDoctorList_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doctorList)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> __arg_doctorList = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (native_doctorList, JniHandleOwnership.DoNotTransfer);
			__this.DoctorList = __arg_doctorList;
		}
#pragma warning restore 0169

		/// <summary>
		/// Doctors as an IList&lt;Doctor&gt; backed by a java.util.List. The getter wraps the
		/// returned list and takes ownership of its local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> DoctorList
		{
			[Register ("getDoctorList", "()Ljava/util/List;", "GetGetDoctorListHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDoctorList.()Ljava/util/List;", this, null);
					return JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// The Java signature is just java.util.List, so Java does not check that the elements
			// are Doctor objects; only the managed IList<Doctor> type enforces it.
			[Register ("setDoctorList", "(Ljava/util/List;)V", "GetSetDoctorList_Ljava_util_List_Handler")]
			set {
				// The conversion yields a local reference owned by this method, so it is deleted
				// in finally after the call, and value is kept alive for the same span.
				IntPtr native_value = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoctorList.(Ljava/util/List;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getDoctorsDigitalMapMarkers.
		/// </summary>
		static Delegate cb_getDoctorsDigitalMapMarkers;

		static Delegate GetGetDoctorsDigitalMapMarkersHandler ()
		{
			if (cb_getDoctorsDigitalMapMarkers == null)
				cb_getDoctorsDigitalMapMarkers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDoctorsDigitalMapMarkers);
			return cb_getDoctorsDigitalMapMarkers;
		}

		/// <summary>
		/// Returns the managed marker list to Java, converted to a java.util.List handle.
		/// </summary>
		static IntPtr n_GetDoctorsDigitalMapMarkers (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.ToLocalJniHandle (__this.DoctorsDigitalMapMarkers);
		}

		/// <summary>
		/// Delegate cache for setDoctorsDigitalMapMarkers, with the (env, this, list) to void
		/// shape.
		/// </summary>
		static Delegate cb_setDoctorsDigitalMapMarkers_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetDoctorsDigitalMapMarkers_Ljava_util_List_Handler ()
		{
			if (cb_setDoctorsDigitalMapMarkers_Ljava_util_List_ == null)
				cb_setDoctorsDigitalMapMarkers_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDoctorsDigitalMapMarkers_Ljava_util_List_);
			return cb_setDoctorsDigitalMapMarkers_Ljava_util_List_;
		}

		/// <summary>
		/// Unwraps a Java list into IList&lt;DigitalMapMarker&gt; without owning Java's reference
		/// and passes it to the managed setter.
		/// </summary>
		static void n_SetDoctorsDigitalMapMarkers_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doctorsDigitalMapMarkers)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> __arg_doctorsDigitalMapMarkers = JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.FromJniHandle (native_doctorsDigitalMapMarkers, JniHandleOwnership.DoNotTransfer);
			__this.DoctorsDigitalMapMarkers = __arg_doctorsDigitalMapMarkers;
		}
#pragma warning restore 0169

		/// <summary>
		/// List of DigitalMapMarker items held by the Java object, the same element type
		/// CreateDoctorsMarkers returns. The conversions and reference cleanup match DoctorList,
		/// and both accessors go through Java every time.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> DoctorsDigitalMapMarkers
		{
			[Register ("getDoctorsDigitalMapMarkers", "()Ljava/util/List;", "GetGetDoctorsDigitalMapMarkersHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDoctorsDigitalMapMarkers.()Ljava/util/List;", this, null);
					return JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setDoctorsDigitalMapMarkers", "(Ljava/util/List;)V", "GetSetDoctorsDigitalMapMarkers_Ljava_util_List_Handler")]
			set {
				IntPtr native_value = JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDoctorsDigitalMapMarkers.(Ljava/util/List;)V", this, __args);
				} finally {
					// Frees the converted list's local reference even if the call throws. Without
					// this, each set would hold one more JNI local reference until the native
					// frame returns.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isMapsOperationInProgress.
		/// </summary>
		static Delegate cb_isMapsOperationInProgress;

		static Delegate GetIsMapsOperationInProgressHandler ()
		{
			if (cb_isMapsOperationInProgress == null)
				cb_isMapsOperationInProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMapsOperationInProgress);
			return cb_isMapsOperationInProgress;
		}

		/// <summary>
		/// Returns the managed value of IsMapsOperationInProgress to Java when a subclass overrides
		/// it.
		/// </summary>
		static bool n_IsMapsOperationInProgress (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMapsOperationInProgress;
		}

		/// <summary>
		/// Read-only here. The flag is changed through the method SetMapsOperationInProgress near
		/// the end of the class, not through a property setter.
		/// </summary>
		public virtual unsafe bool IsMapsOperationInProgress
		{
			[Register ("isMapsOperationInProgress", "()Z", "GetIsMapsOperationInProgressHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMapsOperationInProgress.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLastCameraPosition.
		/// </summary>
		static Delegate cb_getLastCameraPosition;

		static Delegate GetGetLastCameraPositionHandler ()
		{
			if (cb_getLastCameraPosition == null)
				cb_getLastCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastCameraPosition);
			return cb_getLastCameraPosition;
		}

		/// <summary>
		/// Returns the managed LastCameraPosition, or an override's result, to Java.
		/// </summary>
		static IntPtr n_GetLastCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.LastCameraPosition);
		}

		/// <summary>
		/// The Java setter is SetLastCameraPosition with a capital S, so this cache, its handler
		/// and the key below all use that spelling. Changing it to setLastCameraPosition would no
		/// longer find the Java method.
		/// </summary>
		static Delegate cb_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_;
#pragma warning disable 0169
		static Delegate GetSetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_Handler ()
		{
			if (cb_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_ == null)
				cb_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_);
			return cb_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_;
		}

		/// <summary>
		/// Unwraps the incoming CameraPosition without owning it and assigns it to the property, so
		/// a managed override receives it.
		/// </summary>
		static void n_SetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastPosition)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.CameraPosition __arg_lastPosition = GetObject<global::Android.Gms.Maps.Model.CameraPosition> (native_lastPosition, JniHandleOwnership.DoNotTransfer);
			__this.LastCameraPosition = __arg_lastPosition;
		}
#pragma warning restore 0169

		/// <summary>
		/// Camera position stored on the Java object, read through getLastCameraPosition and
		/// written through SetLastCameraPosition. A null value is sent as a zero handle.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.CameraPosition LastCameraPosition
		{
			[Register ("getLastCameraPosition", "()Lcom/google/android/gms/maps/model/CameraPosition;", "GetGetLastCameraPositionHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastCameraPosition.()Lcom/google/android/gms/maps/model/CameraPosition;", this, null);
					return GetObject<global::Android.Gms.Maps.Model.CameraPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("SetLastCameraPosition", "(Lcom/google/android/gms/maps/model/CameraPosition;)V", "GetSetLastCameraPosition_Lcom_google_android_gms_maps_model_CameraPosition_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("SetLastCameraPosition.(Lcom/google/android/gms/maps/model/CameraPosition;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for getLastSelectedMarker.
		/// </summary>
		static Delegate cb_getLastSelectedMarker;

		static Delegate GetGetLastSelectedMarkerHandler ()
		{
			if (cb_getLastSelectedMarker == null)
				cb_getLastSelectedMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLastSelectedMarker);
			return cb_getLastSelectedMarker;
		}

		/// <summary>
		/// The property is typed as the interface IDigitalMapMarker, which ToLocalJniHandle does
		/// not accept directly, so it is cast to IJavaObject. A value whose class does not
		/// implement IJavaObject makes this cast throw InvalidCastException.
		/// </summary>
		static IntPtr n_GetLastSelectedMarker (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle ((IJavaObject) __this.LastSelectedMarker);
		}

		/// <summary>
		/// Delegate cache for setLastSelectedMarker, whose Java parameter type is the
		/// IDigitalMapMarker interface.
		/// </summary>
		static Delegate cb_setLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_;
#pragma warning disable 0169
		static Delegate GetSetLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_Handler ()
		{
			if (cb_setLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_ == null)
				cb_setLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_);
			return cb_setLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_;
		}

		/// <summary>
		/// GetObject with the interface type yields a wrapper implementing IDigitalMapMarker for
		/// the Java object, which is then assigned through the virtual property.
		/// </summary>
		static void n_SetLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_lastSelectedMarker)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker __arg_lastSelectedMarker = GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (native_lastSelectedMarker, JniHandleOwnership.DoNotTransfer);
			__this.LastSelectedMarker = __arg_lastSelectedMarker;
		}
#pragma warning restore 0169

		/// <summary>
		/// Marker reference the Java object keeps as its last selected one. The setter needs value
		/// to be a Java.Lang.Object at run time, because the cast through object throws
		/// InvalidCastException for any other implementation of the interface.
		/// </summary>
		public virtual unsafe global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker LastSelectedMarker
		{
			[Register ("getLastSelectedMarker", "()Lch/dorsaro/patient/interfaces/IDigitalMapMarker;", "GetGetLastSelectedMarkerHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLastSelectedMarker.()Lch/dorsaro/patient/interfaces/IDigitalMapMarker;", this, null);
					return GetObject<global::CH.Dorsaro.Patient.Interfaces.IDigitalMapMarker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setLastSelectedMarker", "(Lch/dorsaro/patient/interfaces/IDigitalMapMarker;)V", "GetSetLastSelectedMarker_Lch_dorsaro_patient_interfaces_IDigitalMapMarker_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setLastSelectedMarker.(Lch/dorsaro/patient/interfaces/IDigitalMapMarker;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMap connector.
		/// </summary>
		static Delegate cb_getMap;

		static Delegate GetGetMapHandler ()
		{
			if (cb_getMap == null)
				cb_getMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMap);
			return cb_getMap;
		}

		/// <summary>
		/// Returns the managed GoogleMap to Java; it is used when a subclass overrides Map.
		/// </summary>
		static IntPtr n_GetMap (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Map);
		}

		/// <summary>
		/// Delegate cache for setMap, whose suffix names com.google.android.gms.maps.GoogleMap.
		/// </summary>
		static Delegate cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
#pragma warning disable 0169
		static Delegate GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			if (cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_setMap_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMap_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_setMap_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Wraps the GoogleMap Java passes in, without owning that reference, and hands it to the
		/// managed setter.
		/// </summary>
		static void n_SetMap_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap __arg_map = GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			__this.Map = __arg_map;
		}
#pragma warning restore 0169

		/// <summary>
		/// GoogleMap instance held by the Java object. The getter takes ownership of the returned
		/// local reference; the setter lends the wrapper's handle and keeps the wrapper alive until
		/// Java returns.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.GoogleMap Map
		{
			[Register ("getMap", "()Lcom/google/android/gms/maps/GoogleMap;", "GetGetMapHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMap.()Lcom/google/android/gms/maps/GoogleMap;", this, null);
					return GetObject<global::Android.Gms.Maps.GoogleMap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMap", "(Lcom/google/android/gms/maps/GoogleMap;)V", "GetSetMap_Lcom_google_android_gms_maps_GoogleMap_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMap.(Lcom/google/android/gms/maps/GoogleMap;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the getMapFragment connector.
		/// </summary>
		static Delegate cb_getMapFragment;

		static Delegate GetGetMapFragmentHandler ()
		{
			if (cb_getMapFragment == null)
				cb_getMapFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapFragment);
			return cb_getMapFragment;
		}

		/// <summary>
		/// Returns the managed SupportMapFragment to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMapFragment (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapFragment);
		}

		static Delegate cb_setMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_;
#pragma warning disable 0169
		static Delegate GetSetMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_Handler ()
		{
			if (cb_setMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_ == null)
				cb_setMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_);
			return cb_setMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_;
		}

		/// <summary>
		/// Unwraps the SupportMapFragment passed from Java and assigns it through the virtual
		/// setter.
		/// </summary>
		static void n_SetMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mapFragment)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.SupportMapFragment __arg_mapFragment = GetObject<global::Android.Gms.Maps.SupportMapFragment> (native_mapFragment, JniHandleOwnership.DoNotTransfer);
			__this.MapFragment = __arg_mapFragment;
		}
#pragma warning restore 0169

		/// <summary>
		/// SupportMapFragment held by the Java object, the same type that OnMapReady takes as its
		/// last argument; null is sent as a zero handle.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.SupportMapFragment MapFragment
		{
			[Register ("getMapFragment", "()Lcom/google/android/gms/maps/SupportMapFragment;", "GetGetMapFragmentHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapFragment.()Lcom/google/android/gms/maps/SupportMapFragment;", this, null);
					return GetObject<global::Android.Gms.Maps.SupportMapFragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMapFragment", "(Lcom/google/android/gms/maps/SupportMapFragment;)V", "GetSetMapFragment_Lcom_google_android_gms_maps_SupportMapFragment_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapFragment.(Lcom/google/android/gms/maps/SupportMapFragment;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isMapIsAlreadyLoaded.
		/// </summary>
		static Delegate cb_isMapIsAlreadyLoaded;

		static Delegate GetIsMapIsAlreadyLoadedHandler ()
		{
			if (cb_isMapIsAlreadyLoaded == null)
				cb_isMapIsAlreadyLoaded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsMapIsAlreadyLoaded);
			return cb_isMapIsAlreadyLoaded;
		}

		/// <summary>
		/// Java reads this flag through isMapIsAlreadyLoaded. The doubled "Is" comes from the Java
		/// getter name, and the key must keep it to match.
		/// </summary>
		static bool n_IsMapIsAlreadyLoaded (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MapIsAlreadyLoaded;
		}

		static Delegate cb_setMapIsAlreadyLoaded_Z;

		static Delegate GetSetMapIsAlreadyLoaded_ZHandler ()
		{
			if (cb_setMapIsAlreadyLoaded_Z == null)
				cb_setMapIsAlreadyLoaded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMapIsAlreadyLoaded_Z);
			return cb_setMapIsAlreadyLoaded_Z;
		}

		/// <summary>
		/// Passes the Java boolean straight into the managed setter.
		/// </summary>
		static void n_SetMapIsAlreadyLoaded_Z (IntPtr jnienv, IntPtr native__this, bool mapIsAlreadyLoaded)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MapIsAlreadyLoaded = mapIsAlreadyLoaded;
		}

		/// <summary>
		/// Boolean stored on the Java object. The property name drops the leading is of the Java
		/// getter, but the keys keep it, so both isMapIsAlreadyLoaded and setMapIsAlreadyLoaded
		/// must exist on the Java class.
		/// </summary>
		public virtual unsafe bool MapIsAlreadyLoaded
		{
			[Register ("isMapIsAlreadyLoaded", "()Z", "GetIsMapIsAlreadyLoadedHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isMapIsAlreadyLoaded.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setMapIsAlreadyLoaded", "(Z)V", "GetSetMapIsAlreadyLoaded_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapIsAlreadyLoaded.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMapMarkerMultipleBigIcon.
		/// </summary>
		static Delegate cb_getMapMarkerMultipleBigIcon;

		static Delegate GetGetMapMarkerMultipleBigIconHandler ()
		{
			if (cb_getMapMarkerMultipleBigIcon == null)
				cb_getMapMarkerMultipleBigIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerMultipleBigIcon);
			return cb_getMapMarkerMultipleBigIcon;
		}

		/// <summary>
		/// Returns the managed Bitmap to Java. An override must return a Bitmap because the Java
		/// signature fixes that type.
		/// </summary>
		static IntPtr n_GetMapMarkerMultipleBigIcon (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapMarkerMultipleBigIcon);
		}

		/// <summary>
		/// Read-only Bitmap from getMapMarkerMultipleBigIcon. No setter is bound, so only Java code
		/// can change it.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap MapMarkerMultipleBigIcon
		{
			[Register ("getMapMarkerMultipleBigIcon", "()Landroid/graphics/Bitmap;", "GetGetMapMarkerMultipleBigIconHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapMarkerMultipleBigIcon.()Landroid/graphics/Bitmap;", this, null);
					return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMapMarkerMultipleSmallIcon.
		/// </summary>
		static Delegate cb_getMapMarkerMultipleSmallIcon;

		static Delegate GetGetMapMarkerMultipleSmallIconHandler ()
		{
			if (cb_getMapMarkerMultipleSmallIcon == null)
				cb_getMapMarkerMultipleSmallIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerMultipleSmallIcon);
			return cb_getMapMarkerMultipleSmallIcon;
		}

		/// <summary>
		/// Returns the managed small multiple-marker Bitmap to Java.
		/// </summary>
		static IntPtr n_GetMapMarkerMultipleSmallIcon (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapMarkerMultipleSmallIcon);
		}

		/// <summary>
		/// Read-only Bitmap from getMapMarkerMultipleSmallIcon, wrapped with ownership of the
		/// returned reference.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap MapMarkerMultipleSmallIcon
		{
			[Register ("getMapMarkerMultipleSmallIcon", "()Landroid/graphics/Bitmap;", "GetGetMapMarkerMultipleSmallIconHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapMarkerMultipleSmallIcon.()Landroid/graphics/Bitmap;", this, null);
					return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMapMarkerSingleBigIcon.
		/// </summary>
		static Delegate cb_getMapMarkerSingleBigIcon;

		static Delegate GetGetMapMarkerSingleBigIconHandler ()
		{
			if (cb_getMapMarkerSingleBigIcon == null)
				cb_getMapMarkerSingleBigIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerSingleBigIcon);
			return cb_getMapMarkerSingleBigIcon;
		}

		/// <summary>
		/// Returns the managed single big-marker Bitmap to Java.
		/// </summary>
		static IntPtr n_GetMapMarkerSingleBigIcon (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapMarkerSingleBigIcon);
		}

		/// <summary>
		/// Read-only Bitmap from getMapMarkerSingleBigIcon.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Bitmap MapMarkerSingleBigIcon
		{
			[Register ("getMapMarkerSingleBigIcon", "()Landroid/graphics/Bitmap;", "GetGetMapMarkerSingleBigIconHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapMarkerSingleBigIcon.()Landroid/graphics/Bitmap;", this, null);
					return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMapMarkerSingleSmallIcon.
		/// </summary>
		static Delegate cb_getMapMarkerSingleSmallIcon;

		static Delegate GetGetMapMarkerSingleSmallIconHandler ()
		{
			if (cb_getMapMarkerSingleSmallIcon == null)
				cb_getMapMarkerSingleSmallIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMapMarkerSingleSmallIcon);
			return cb_getMapMarkerSingleSmallIcon;
		}

		/// <summary>
		/// Returns the managed BitmapDescriptor to Java; an override must supply a descriptor, not
		/// a Bitmap.
		/// </summary>
		static IntPtr n_GetMapMarkerSingleSmallIcon (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MapMarkerSingleSmallIcon);
		}

		/// <summary>
		/// Unlike the other three icons this one is a Maps BitmapDescriptor, as the Java signature
		/// states. A descriptor is opaque, so its pixels cannot be read back the way a Bitmap's
		/// can.
		/// </summary>
		public virtual unsafe global::Android.Gms.Maps.Model.BitmapDescriptor MapMarkerSingleSmallIcon
		{
			[Register ("getMapMarkerSingleSmallIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;", "GetGetMapMarkerSingleSmallIconHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMapMarkerSingleSmallIcon.()Lcom/google/android/gms/maps/model/BitmapDescriptor;", this, null);
					return GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMarkerTextColor, with the PP_I shape: (env, this) returning an
		/// int.
		/// </summary>
		static Delegate cb_getMarkerTextColor;

		static Delegate GetGetMarkerTextColorHandler ()
		{
			if (cb_getMarkerTextColor == null)
				cb_getMarkerTextColor = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMarkerTextColor);
			return cb_getMarkerTextColor;
		}

		/// <summary>
		/// An int return needs no conversion, so Java receives the managed value unchanged.
		/// </summary>
		static int n_GetMarkerTextColor (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MarkerTextColor;
		}

		static Delegate cb_setMarkerTextColor_I;

		static Delegate GetSetMarkerTextColor_IHandler ()
		{
			if (cb_setMarkerTextColor_I == null)
				cb_setMarkerTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMarkerTextColor_I);
			return cb_setMarkerTextColor_I;
		}

		/// <summary>
		/// Java's int argument arrives as a C# int and goes to the managed setter as is.
		/// </summary>
		static void n_SetMarkerTextColor_I (IntPtr jnienv, IntPtr native__this, int markerTextColor)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTextColor = markerTextColor;
		}

		/// <summary>
		/// Colour value stored on the Java object as a Java int. It passes both ways unchanged, so
		/// how the colour is packed into the int is up to the Java code; CreateMarkerText instead
		/// takes r, g, b and a as separate ints.
		/// </summary>
		public virtual unsafe int MarkerTextColor
		{
			[Register ("getMarkerTextColor", "()I", "GetGetMarkerTextColorHandler")]
			get {
				try {
					int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMarkerTextColor.()I", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setMarkerTextColor", "(I)V", "GetSetMarkerTextColor_IHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMarkerTextColor.(I)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for getMarkerTextFont.
		/// </summary>
		static Delegate cb_getMarkerTextFont;

		static Delegate GetGetMarkerTextFontHandler ()
		{
			if (cb_getMarkerTextFont == null)
				cb_getMarkerTextFont = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerTextFont);
			return cb_getMarkerTextFont;
		}

		/// <summary>
		/// Returns the managed Typeface to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetMarkerTextFont (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MarkerTextFont);
		}

		static Delegate cb_setMarkerTextFont_Landroid_graphics_Typeface_;
#pragma warning disable 0169
		static Delegate GetSetMarkerTextFont_Landroid_graphics_Typeface_Handler ()
		{
			if (cb_setMarkerTextFont_Landroid_graphics_Typeface_ == null)
				cb_setMarkerTextFont_Landroid_graphics_Typeface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMarkerTextFont_Landroid_graphics_Typeface_);
			return cb_setMarkerTextFont_Landroid_graphics_Typeface_;
		}

		/// <summary>
		/// Unwraps the Typeface argument without owning it and forwards it to the setter.
		/// </summary>
		static void n_SetMarkerTextFont_Landroid_graphics_Typeface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_markerTextFont)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Typeface __arg_markerTextFont = GetObject<global::Android.Graphics.Typeface> (native_markerTextFont, JniHandleOwnership.DoNotTransfer);
			__this.MarkerTextFont = __arg_markerTextFont;
		}
#pragma warning restore 0169

		/// <summary>
		/// Typeface held by the Java object; CreateMarkerText takes the same Typeface type as its
		/// second argument.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Typeface MarkerTextFont
		{
			[Register ("getMarkerTextFont", "()Landroid/graphics/Typeface;", "GetGetMarkerTextFontHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMarkerTextFont.()Landroid/graphics/Typeface;", this, null);
					return GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			[Register ("setMarkerTextFont", "(Landroid/graphics/Typeface;)V", "GetSetMarkerTextFont_Landroid_graphics_Typeface_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setMarkerTextFont.(Landroid/graphics/Typeface;)V", this, __args);
				} finally {
					GC.KeepAlive(value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for isNeedToCenterMap.
		/// </summary>
		static Delegate cb_isNeedToCenterMap;

		static Delegate GetIsNeedToCenterMapHandler ()
		{
			if (cb_isNeedToCenterMap == null)
				cb_isNeedToCenterMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNeedToCenterMap);
			return cb_isNeedToCenterMap;
		}

		/// <summary>
		/// Returns the managed NeedToCenterMap value to a Java caller.
		/// </summary>
		static bool n_IsNeedToCenterMap (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedToCenterMap;
		}

		static Delegate cb_setNeedToCenterMap_Z;

		static Delegate GetSetNeedToCenterMap_ZHandler ()
		{
			if (cb_setNeedToCenterMap_Z == null)
				cb_setNeedToCenterMap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNeedToCenterMap_Z);
			return cb_setNeedToCenterMap_Z;
		}

		/// <summary>
		/// Forwards the argument Java passes to setNeedToCenterMap to the managed setter.
		/// </summary>
		static void n_SetNeedToCenterMap_Z (IntPtr jnienv, IntPtr native__this, bool needToCenterMap)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.NeedToCenterMap = needToCenterMap;
		}

		/// <summary>
		/// Boolean on the Java object. This class does not tie it to the centerMap argument of
		/// DrawMapMarkers, so whether one affects the other is decided by the Java code.
		/// </summary>
		public virtual unsafe bool NeedToCenterMap
		{
			[Register ("isNeedToCenterMap", "()Z", "GetIsNeedToCenterMapHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isNeedToCenterMap.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setNeedToCenterMap", "(Z)V", "GetSetNeedToCenterMap_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNeedToCenterMap.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for isShouldDrawMapMarkers.
		/// </summary>
		static Delegate cb_isShouldDrawMapMarkers;

		static Delegate GetIsShouldDrawMapMarkersHandler ()
		{
			if (cb_isShouldDrawMapMarkers == null)
				cb_isShouldDrawMapMarkers = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsShouldDrawMapMarkers);
			return cb_isShouldDrawMapMarkers;
		}

		/// <summary>
		/// Returns the managed ShouldDrawMapMarkers value to Java.
		/// </summary>
		static bool n_IsShouldDrawMapMarkers (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldDrawMapMarkers;
		}

		static Delegate cb_setShouldDrawMapMarkers_Z;

		static Delegate GetSetShouldDrawMapMarkers_ZHandler ()
		{
			if (cb_setShouldDrawMapMarkers_Z == null)
				cb_setShouldDrawMapMarkers_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldDrawMapMarkers_Z);
			return cb_setShouldDrawMapMarkers_Z;
		}

		/// <summary>
		/// Forwards the boolean from setShouldDrawMapMarkers to the managed setter.
		/// </summary>
		static void n_SetShouldDrawMapMarkers_Z (IntPtr jnienv, IntPtr native__this, bool shouldDrawMapMarkers)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldDrawMapMarkers = shouldDrawMapMarkers;
		}

		/// <summary>
		/// Boolean on the Java object, read and written through isShouldDrawMapMarkers and
		/// setShouldDrawMapMarkers, with nothing kept on the managed side.
		/// </summary>
		public virtual unsafe bool ShouldDrawMapMarkers
		{
			[Register ("isShouldDrawMapMarkers", "()Z", "GetIsShouldDrawMapMarkersHandler")]
			get {
				try {
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isShouldDrawMapMarkers.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			[Register ("setShouldDrawMapMarkers", "(Z)V", "GetSetShouldDrawMapMarkers_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setShouldDrawMapMarkers.(Z)V", this, __args);
				} finally {
				}
			}
		}
		#region Methods
		/// <summary>
		/// Delegate cache for CalculationByDistance. The field name spells out both LatLng
		/// parameters, which keeps it apart from any overload.
		/// </summary>
		static Delegate cb_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_;

		/// <summary>
		/// Creates the PPLL_D delegate on first request: env, this and two object references,
		/// returning a double.
		/// </summary>
		static Delegate GetCalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// Unwraps both LatLng points Java passes in, calls the managed method (an override if one
		/// exists) and returns the double to Java unchanged.
		/// </summary>
		static double n_CalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_StartP, IntPtr native_EndP)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __arg_StartP = GetObject<global::Android.Gms.Maps.Model.LatLng> (native_StartP, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __arg_EndP = GetObject<global::Android.Gms.Maps.Model.LatLng> (native_EndP, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.CalculationByDistance (__arg_StartP, __arg_EndP);
			return __ret;
		}

		/// <summary>
		/// Distance computed by the Java code between StartP and EndP. Both points go as handles,
		/// null as zero, and the double comes back as is; its unit is whatever the Java
		/// implementation uses.
		/// </summary>
		[Register ("CalculationByDistance", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "GetCalculationByDistance_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe double CalculationByDistance (Android.Gms.Maps.Model.LatLng StartP, Android.Gms.Maps.Model.LatLng EndP)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((StartP == null) ? IntPtr.Zero : ((global::Java.Lang.Object) StartP).Handle);
				__args [1] = new JniArgumentValue ((EndP == null) ? IntPtr.Zero : ((global::Java.Lang.Object) EndP).Handle);
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("CalculationByDistance.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", this, __args);
				return __rm;
			} finally {
				// Both points stay alive until the call returns, because Java reads their raw
				// handles from the argument array.
				GC.KeepAlive(StartP);
				GC.KeepAlive(EndP);
			}
		}

		/// <summary>
		/// Static, with an empty connector string, so it cannot be overridden and Java never calls
		/// back into managed code for it. It goes through StaticMethods, needs no instance, and
		/// returns the Java boolean for the given position, with null sent as a zero handle.
		/// </summary>
		[Register ("CheckCameraPositionSet", "(Lcom/google/android/gms/maps/model/CameraPosition;)Z", "")]
		public static unsafe bool CheckCameraPositionSet (Android.Gms.Maps.Model.CameraPosition position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("CheckCameraPositionSet.(Lcom/google/android/gms/maps/model/CameraPosition;)Z", __args);
				return __rm;
			} finally {
				GC.KeepAlive(position);
			}
		}

		/// <summary>
		/// Delegate cache for ClearDoctors, with the PP_V shape: no arguments and no result.
		/// </summary>
		static Delegate cb_ClearDoctors;

		static Delegate GetClearDoctorsHandler ()
		{
			if (cb_ClearDoctors == null)
				cb_ClearDoctors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearDoctors);
			return cb_ClearDoctors;
		}

		/// <summary>
		/// Runs the managed ClearDoctors, or its override, when Java calls it.
		/// </summary>
		static void n_ClearDoctors (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearDoctors ();
		}

		/// <summary>
		/// Calls Java's ClearDoctors with no arguments. Any effect on DoctorList, the markers or
		/// the cluster manager happens in Java.
		/// </summary>
		[Register ("ClearDoctors", "()V", "GetClearDoctorsHandler")]
		public virtual unsafe void ClearDoctors ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ClearDoctors.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for ClearMap.
		/// </summary>
		static Delegate cb_ClearMap;

		static Delegate GetClearMapHandler ()
		{
			if (cb_ClearMap == null)
				cb_ClearMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearMap);
			return cb_ClearMap;
		}

		/// <summary>
		/// Runs the managed ClearMap when Java calls it on an instance with an override.
		/// </summary>
		static void n_ClearMap (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearMap ();
		}

		/// <summary>
		/// Calls Java's ClearMap with no arguments. ClearMap, ClearDoctors and ResetMap are
		/// separate Java methods, and this class sets no order between them, so the Java code
		/// decides which to call and when.
		/// </summary>
		[Register ("ClearMap", "()V", "GetClearMapHandler")]
		public virtual unsafe void ClearMap ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ClearMap.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for ClusterItemClick, with the PPL_Z shape: one object in, a boolean out.
		/// </summary>
		static Delegate cb_ClusterItemClick_Ljava_lang_Object_;

		static Delegate GetClusterItemClick_Ljava_lang_Object_Handler ()
		{
			if (cb_ClusterItemClick_Ljava_lang_Object_ == null)
				cb_ClusterItemClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ClusterItemClick_Ljava_lang_Object_);
			return cb_ClusterItemClick_Ljava_lang_Object_;
		}

		/// <summary>
		/// The item is unwrapped as a plain Java.Lang.Object because the Java parameter is
		/// java.lang.Object, so an override must cast it to the concrete item type itself.
		/// </summary>
		static bool n_ClusterItemClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __arg_item = GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ClusterItemClick (__arg_item);
			return __ret;
		}

		/// <summary>
		/// Sends the clicked item to Java and returns its boolean answer. The parameter is
		/// java.lang.Object, so the compiler does not check the item type here.
		/// </summary>
		[Register ("ClusterItemClick", "(Ljava/lang/Object;)Z", "GetClusterItemClick_Ljava_lang_Object_Handler")]
		public virtual unsafe bool ClusterItemClick (Java.Lang.Object item)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : item.Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("ClusterItemClick.(Ljava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive(item);
			}
		}

		/// <summary>
		/// Delegate cache for DrawMapMarkers, with shape PPZZL_V: two booleans and a list,
		/// returning void.
		/// </summary>
		static Delegate cb_DrawMapMarkers_ZZLjava_util_List_;

		static Delegate GetDrawMapMarkers_ZZLjava_util_List_Handler ()
		{
			if (cb_DrawMapMarkers_ZZLjava_util_List_ == null)
				cb_DrawMapMarkers_ZZLjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZL_V) n_DrawMapMarkers_ZZLjava_util_List_);
			return cb_DrawMapMarkers_ZZLjava_util_List_;
		}

		/// <summary>
		/// Unwraps the added-doctors list and passes both flags to the managed method in the same
		/// order Java gave them.
		/// </summary>
		static void n_DrawMapMarkers_ZZLjava_util_List_ (IntPtr jnienv, IntPtr native__this, bool centerMap, bool setLastCameraPosition, IntPtr native_addedList)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> __arg_addedList = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (native_addedList, JniHandleOwnership.DoNotTransfer);
			__this.DrawMapMarkers (centerMap, setLastCameraPosition, __arg_addedList);
		}

		/// <summary>
		/// Forwards centerMap, setLastCameraPosition and the added doctors to Java's
		/// DrawMapMarkers. The two bools sit next to each other, so a swap compiles:
		/// DrawMapMarkers(true, false, list) sends centerMap=true and setLastCameraPosition=false,
		/// and reversing them sends the opposite.
		/// </summary>
		[Register ("DrawMapMarkers", "(ZZLjava/util/List;)V", "GetDrawMapMarkers_ZZLjava_util_List_Handler")]
		public virtual unsafe void DrawMapMarkers (bool centerMap, bool setLastCameraPosition, global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> addedList)
		{
			// The list is converted to a Java list handle before the try, and its local reference
			// is freed in finally once Java returns.
			IntPtr native_addedList = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (addedList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (centerMap);
				__args [1] = new JniArgumentValue (setLastCameraPosition);
				__args [2] = new JniArgumentValue (native_addedList);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("DrawMapMarkers.(ZZLjava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_addedList);
				GC.KeepAlive(addedList);
			}
		}

		/// <summary>
		/// Delegate cache for GetShowDistance, with the PPL_F shape: one object in, a float out.
		/// </summary>
		static Delegate cb_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_;

		static Delegate GetGetShowDistance_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			if (cb_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_F) n_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Unwraps the GoogleMap argument and returns the managed float result to Java.
		/// </summary>
		static float n_GetShowDistance_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap __arg_map = GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			float __ret = __this.GetShowDistance (__arg_map);
			return __ret;
		}

		/// <summary>
		/// Asks the Java code for a float computed from the GoogleMap given as an argument. That
		/// map is passed explicitly, so it need not be the one held in Map.
		/// </summary>
		[Register ("GetShowDistance", "(Lcom/google/android/gms/maps/GoogleMap;)F", "GetGetShowDistance_Lcom_google_android_gms_maps_GoogleMap_Handler")]
		public virtual unsafe float GetShowDistance (global::Android.Gms.Maps.GoogleMap map)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod ("GetShowDistance.(Lcom/google/android/gms/maps/GoogleMap;)F", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive(map);
			}
		}

		/// <summary>
		/// Delegate cache for OnLayoutChangeRedrawMap.
		/// </summary>
		static Delegate cb_OnLayoutChangeRedrawMap_Z;

		static Delegate GetOnLayoutChangeRedrawMap_ZHandler ()
		{
			if (cb_OnLayoutChangeRedrawMap_Z == null)
				cb_OnLayoutChangeRedrawMap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnLayoutChangeRedrawMap_Z);
			return cb_OnLayoutChangeRedrawMap_Z;
		}

		/// <summary>
		/// Forwards Java's onEmpty flag to the managed method.
		/// </summary>
		static void n_OnLayoutChangeRedrawMap_Z (IntPtr jnienv, IntPtr native__this, bool onEmpty)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLayoutChangeRedrawMap (onEmpty);
		}

		/// <summary>
		/// Calls Java's OnLayoutChangeRedrawMap with one boolean, onEmpty, a flag name also taken
		/// by SetCurrentCity, SetDoctors and DrawMapElements.
		/// </summary>
		[Register ("OnLayoutChangeRedrawMap", "(Z)V", "GetOnLayoutChangeRedrawMap_ZHandler")]
		public virtual unsafe void OnLayoutChangeRedrawMap (bool onEmpty)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (onEmpty);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnLayoutChangeRedrawMap.(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the seven-argument OnMapReady. Its name lists every parameter type,
		/// so changing the Java signature means renaming this field, the handler and the Register
		/// string together.
		/// </summary>
		static Delegate cb_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_;

		/// <summary>
		/// Builds the delegate with shape PPLLLLLLL_V: env, this and seven object references,
		/// returning void.
		/// </summary>
		static Delegate GetOnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_Handler ()
		{
			if (cb_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_ == null)
				cb_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLLLL_V) n_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_);
			return cb_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_;
		}

		/// <summary>
		/// Unwraps all seven arguments without taking ownership, in the Java order map, context,
		/// search button, city point, recycler view, adapter and fragment, and forwards them to the
		/// managed method.
		/// </summary>
		static void n_OnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_map, IntPtr native_context, IntPtr native_mapSearchBtn, IntPtr native_cityPoint, IntPtr native_mapMarkerRecyclerView, IntPtr native_recycleListViewAdapter, IntPtr native_mapFragment)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap __arg_map = GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __arg_context = GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.TextView __arg_mapSearchBtn = GetObject<global::Android.Widget.TextView> (native_mapSearchBtn, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __arg_cityPoint = GetObject<global::Android.Gms.Maps.Model.LatLng> (native_cityPoint, JniHandleOwnership.DoNotTransfer);
			global::AndroidX.RecyclerView.Widget.RecyclerView __arg_mapMarkerRecyclerView = GetObject<global::AndroidX.RecyclerView.Widget.RecyclerView> (native_mapMarkerRecyclerView, JniHandleOwnership.DoNotTransfer);
			global::CH.Dorsaro.Patient.Dam.Map.MapMarkerRecycleListViewAdapter __arg_recycleListViewAdapter = GetObject<global::CH.Dorsaro.Patient.Dam.Map.MapMarkerRecycleListViewAdapter> (native_recycleListViewAdapter, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.SupportMapFragment __arg_mapFragment = GetObject<global::Android.Gms.Maps.SupportMapFragment> (native_mapFragment, JniHandleOwnership.DoNotTransfer);
			__this.OnMapReady (__arg_map, __arg_context, __arg_mapSearchBtn, __arg_cityPoint, __arg_mapMarkerRecyclerView, __arg_recycleListViewAdapter, __arg_mapFragment);
		}

		/// <summary>
		/// Hands a GoogleMap and the surrounding objects to the Java object in one call: a Context,
		/// the search TextView, a city LatLng, a RecyclerView, its MapMarkerRecycleListViewAdapter
		/// and the SupportMapFragment. Any argument may be null and is then sent as a zero handle.
		/// </summary>
		[Register ("OnMapReady", "(Lcom/google/android/gms/maps/GoogleMap;Landroid/content/Context;Landroid/widget/TextView;Lcom/google/android/gms/maps/model/LatLng;Landroidx/recyclerview/widget/RecyclerView;Lch/dorsaro/patient/dam/map/MapMarkerRecycleListViewAdapter;Lcom/google/android/gms/maps/SupportMapFragment;)V", "GetOnMapReady_Lcom_google_android_gms_maps_GoogleMap_Landroid_content_Context_Landroid_widget_TextView_Lcom_google_android_gms_maps_model_LatLng_Landroidx_recyclerview_widget_RecyclerView_Lch_dorsaro_patient_dam_map_MapMarkerRecycleListViewAdapter_Lcom_google_android_gms_maps_SupportMapFragment_Handler")]
		public virtual unsafe void OnMapReady (global::Android.Gms.Maps.GoogleMap map, global::Android.Content.Context context, global::Android.Widget.TextView mapSearchBtn, global::Android.Gms.Maps.Model.LatLng cityPoint, global::AndroidX.RecyclerView.Widget.RecyclerView mapMarkerRecyclerView, global::CH.Dorsaro.Patient.Dam.Map.MapMarkerRecycleListViewAdapter recycleListViewAdapter, global::Android.Gms.Maps.SupportMapFragment mapFragment)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [2] = new JniArgumentValue ((mapSearchBtn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapSearchBtn).Handle);
				__args [3] = new JniArgumentValue ((cityPoint == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cityPoint).Handle);
				__args [4] = new JniArgumentValue ((mapMarkerRecyclerView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapMarkerRecyclerView).Handle);
				__args [5] = new JniArgumentValue ((recycleListViewAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) recycleListViewAdapter).Handle);
				__args [6] = new JniArgumentValue ((mapFragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mapFragment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OnMapReady.(Lcom/google/android/gms/maps/GoogleMap;Landroid/content/Context;Landroid/widget/TextView;Lcom/google/android/gms/maps/model/LatLng;Landroidx/recyclerview/widget/RecyclerView;Lch/dorsaro/patient/dam/map/MapMarkerRecycleListViewAdapter;Lcom/google/android/gms/maps/SupportMapFragment;)V", this, __args);
			} finally {
				// One KeepAlive per object argument: each wrapper must outlive the native call
				// whose argument array holds its raw handle.
				GC.KeepAlive(map);
				GC.KeepAlive(context);
				GC.KeepAlive(mapSearchBtn);
				GC.KeepAlive(cityPoint);
				GC.KeepAlive(mapMarkerRecyclerView);
				GC.KeepAlive(recycleListViewAdapter);
				GC.KeepAlive(mapFragment);
			}
		}

		/// <summary>
		/// Delegate cache for ResetLastCameraPosition.
		/// </summary>
		static Delegate cb_ResetLastCameraPosition;

		static Delegate GetResetLastCameraPositionHandler ()
		{
			if (cb_ResetLastCameraPosition == null)
				cb_ResetLastCameraPosition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLastCameraPosition);
			return cb_ResetLastCameraPosition;
		}

		/// <summary>
		/// Runs the managed ResetLastCameraPosition when Java calls it.
		/// </summary>
		static void n_ResetLastCameraPosition (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetLastCameraPosition ();
		}

		/// <summary>
		/// No-argument call to Java's ResetLastCameraPosition. Its effect on LastCameraPosition is
		/// decided in Java.
		/// </summary>
		[Register ("ResetLastCameraPosition", "()V", "GetResetLastCameraPositionHandler")]
		public virtual unsafe void ResetLastCameraPosition ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ResetLastCameraPosition.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for ResetMap.
		/// </summary>
		static Delegate cb_ResetMap;

		static Delegate GetResetMapHandler ()
		{
			if (cb_ResetMap == null)
				cb_ResetMap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetMap);
			return cb_ResetMap;
		}

		/// <summary>
		/// Runs the managed ResetMap when Java calls it on an instance with an override.
		/// </summary>
		static void n_ResetMap (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetMap ();
		}

		/// <summary>
		/// No-argument call to Java's ResetMap.
		/// </summary>
		[Register ("ResetMap", "()V", "GetResetMapHandler")]
		public virtual unsafe void ResetMap ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("ResetMap.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for SetCurrentCity, with shape PPLDDZ_V: a string, two doubles and a
		/// boolean, returning void.
		/// </summary>
		static Delegate cb_SetCurrentCity_Ljava_lang_String_DDZ;

		static Delegate GetSetCurrentCity_Ljava_lang_String_DDZHandler ()
		{
			if (cb_SetCurrentCity_Ljava_lang_String_DDZ == null)
				cb_SetCurrentCity_Ljava_lang_String_DDZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLDDZ_V) n_SetCurrentCity_Ljava_lang_String_DDZ);
			return cb_SetCurrentCity_Ljava_lang_String_DDZ;
		}

		/// <summary>
		/// Converts the Java city name to a managed string without releasing Java's reference, and
		/// passes the coordinates through as doubles.
		/// </summary>
		static void n_SetCurrentCity_Ljava_lang_String_DDZ (IntPtr jnienv, IntPtr native__this, IntPtr native_name, double lng, double lat, bool onEmpty)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __arg_name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.SetCurrentCity (__arg_name, lng, lat, onEmpty);
		}

		/// <summary>
		/// Sends the city to Java with longitude before latitude, both doubles, so the compiler
		/// cannot catch a swap. For latitude 47.0 and longitude 8.0 the call is
		/// SetCurrentCity(name, 8.0, 47.0, onEmpty); writing (name, 47.0, 8.0, onEmpty) would send
		/// longitude 47.0 and latitude 8.0.
		/// </summary>
		[Register ("SetCurrentCity", "(Ljava/lang/String;DDZ)V", "GetSetCurrentCity_Ljava_lang_String_DDZHandler")]
		public virtual unsafe void SetCurrentCity (string name, double lng, double lat, bool onEmpty)
		{
			// NewString makes a local Java string that this method owns, so it is deleted in
			// finally after the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_name);
				__args [1] = new JniArgumentValue (lng);
				__args [2] = new JniArgumentValue (lat);
				__args [3] = new JniArgumentValue (onEmpty);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetCurrentCity.(Ljava/lang/String;DDZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Delegate cache for SetDoctors, with the PPLZ_V shape: a list and a boolean, returning
		/// void.
		/// </summary>
		static Delegate cb_SetDoctors_Ljava_util_List_Z;

		static Delegate GetSetDoctors_Ljava_util_List_ZHandler ()
		{
			if (cb_SetDoctors_Ljava_util_List_Z == null)
				cb_SetDoctors_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetDoctors_Ljava_util_List_Z);
			return cb_SetDoctors_Ljava_util_List_Z;
		}

		/// <summary>
		/// Wraps Java's list as an IList&lt;Doctor&gt; and forwards it with onEmpty to the managed
		/// method.
		/// </summary>
		static void n_SetDoctors_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_doctors, bool onEmpty)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> __arg_doctors = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (native_doctors, JniHandleOwnership.DoNotTransfer);
			__this.SetDoctors (__arg_doctors, onEmpty);
		}

		/// <summary>
		/// Passes a doctor list and the onEmpty flag to Java's SetDoctors. It is a method of its
		/// own, not the DoctorList setter, and whether it also updates DoctorList is up to Java.
		/// </summary>
		[Register ("SetDoctors", "(Ljava/util/List;Z)V", "GetSetDoctors_Ljava_util_List_ZHandler")]
		public virtual unsafe void SetDoctors (global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> doctors, bool onEmpty)
		{
			IntPtr native_doctors = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (doctors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_doctors);
				__args [1] = new JniArgumentValue (onEmpty);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("SetDoctors.(Ljava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_doctors);
				GC.KeepAlive(doctors);
			}
		}

		/// <summary>
		/// Delegate cache for addMapClickObserver.
		/// </summary>
		static Delegate cb_addMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_;

		static Delegate GetAddMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_Handler ()
		{
			if (cb_addMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ == null)
				cb_addMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_);
			return cb_addMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_;
		}

		/// <summary>
		/// Unwraps the listener as an IMapSearchClickListener wrapper and hands it to the managed
		/// method.
		/// </summary>
		static void n_AddMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener __arg_l = GetObject<global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.AddMapClickObserver (__arg_l);
		}

		/// <summary>
		/// Registers a listener with the Java object. The managed name is capitalised but the key
		/// keeps the Java spelling addMapClickObserver, and RemoveMapClickObserver takes the same
		/// interface type to undo it.
		/// </summary>
		[Register ("addMapClickObserver", "(Lch/dorsaro/patient/interfaces/IMapSearchClickListener;)V", "GetAddMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_Handler")]
		public virtual unsafe void AddMapClickObserver (global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener must be a Java.Lang.Object at run time; the cast through object
				// throws InvalidCastException otherwise, while null passes as a zero handle.
				__args [0] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) l).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addMapClickObserver.(Lch/dorsaro/patient/interfaces/IMapSearchClickListener;)V", this, __args);
			} finally {
				GC.KeepAlive(l);
			}
		}

		/// <summary>
		/// Delegate cache for bitmapDescriptorFromVector, with shape PPLI_L: an object and an int
		/// in, an object out.
		/// </summary>
		static Delegate cb_bitmapDescriptorFromVector_Landroid_content_Context_I;

		static Delegate GetBitmapDescriptorFromVector_Landroid_content_Context_IHandler ()
		{
			if (cb_bitmapDescriptorFromVector_Landroid_content_Context_I == null)
				cb_bitmapDescriptorFromVector_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_BitmapDescriptorFromVector_Landroid_content_Context_I);
			return cb_bitmapDescriptorFromVector_Landroid_content_Context_I;
		}

		/// <summary>
		/// Unwraps the context, calls the managed method and returns the descriptor to Java as a
		/// new local reference.
		/// </summary>
		static IntPtr n_BitmapDescriptorFromVector_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int vectorResId)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __arg_context = GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.BitmapDescriptor __ret = __this.BitmapDescriptorFromVector (__arg_context, vectorResId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Asks Java to build a Maps BitmapDescriptor from a resource id in the given context. The
		/// id travels as a plain int and is not checked here.
		/// </summary>
		[Register ("bitmapDescriptorFromVector", "(Landroid/content/Context;I)Lcom/google/android/gms/maps/model/BitmapDescriptor;", "GetBitmapDescriptorFromVector_Landroid_content_Context_IHandler")]
		public virtual unsafe global::Android.Gms.Maps.Model.BitmapDescriptor BitmapDescriptorFromVector (global::Android.Content.Context context, int vectorResId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (vectorResId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bitmapDescriptorFromVector.(Landroid/content/Context;I)Lcom/google/android/gms/maps/model/BitmapDescriptor;", this, __args);
				return GetObject<global::Android.Gms.Maps.Model.BitmapDescriptor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Delegate cache for bitmapFromVector.
		/// </summary>
		static Delegate cb_bitmapFromVector_Landroid_content_Context_I;

		static Delegate GetBitmapFromVector_Landroid_content_Context_IHandler ()
		{
			if (cb_bitmapFromVector_Landroid_content_Context_I == null)
				cb_bitmapFromVector_Landroid_content_Context_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_BitmapFromVector_Landroid_content_Context_I);
			return cb_bitmapFromVector_Landroid_content_Context_I;
		}

		/// <summary>
		/// Unwraps the context, calls the managed method and returns the Bitmap as a new local
		/// reference.
		/// </summary>
		static IntPtr n_BitmapFromVector_Landroid_content_Context_I (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int vectorResId)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __arg_context = GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.BitmapFromVector (__arg_context, vectorResId);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Takes the same inputs as BitmapDescriptorFromVector but returns an Android Bitmap, the
		/// type three of the four icon properties use.
		/// </summary>
		[Register ("bitmapFromVector", "(Landroid/content/Context;I)Landroid/graphics/Bitmap;", "GetBitmapFromVector_Landroid_content_Context_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap BitmapFromVector (global::Android.Content.Context context, int vectorResId)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (vectorResId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("bitmapFromVector.(Landroid/content/Context;I)Landroid/graphics/Bitmap;", this, __args);
				return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Delegate cache for createBigDrawableForMarker, with shape PPI_L: an int in, an object
		/// out.
		/// </summary>
		static Delegate cb_createBigDrawableForMarker_I;

		static Delegate GetCreateBigDrawableForMarker_IHandler ()
		{
			if (cb_createBigDrawableForMarker_I == null)
				cb_createBigDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateBigDrawableForMarker_I);
			return cb_createBigDrawableForMarker_I;
		}

		/// <summary>
		/// Passes Java's int to the managed method and returns the resulting Bitmap as a local
		/// reference.
		/// </summary>
		static IntPtr n_CreateBigDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int number)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.CreateBigDrawableForMarker (number);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Asks Java for a Bitmap for the given number. CreateClusterDrawableForMarker and
		/// CreateDrawableForMarker share this int-to-Bitmap shape, so calling the wrong one of the
		/// three still compiles.
		/// </summary>
		[Register ("createBigDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateBigDrawableForMarker_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap CreateBigDrawableForMarker (int number)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createBigDrawableForMarker.(I)Landroid/graphics/Bitmap;", this, __args);
				return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for createCityCenterMarker, with four object arguments and an object
		/// result.
		/// </summary>
		static Delegate cb_createCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_;

		static Delegate GetCreateCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_Handler ()
		{
			if (cb_createCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_ == null)
				cb_createCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_CreateCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_);
			return cb_createCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_;
		}

		/// <summary>
		/// Converts the name, unwraps the point, map and cluster manager, and returns the managed
		/// method's Marker to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cityName, IntPtr native_point, IntPtr native_map, IntPtr native_clusterManager)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string __arg_cityName = JNIEnv.GetString (native_cityName, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __arg_point = GetObject<global::Android.Gms.Maps.Model.LatLng> (native_point, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap __arg_map = GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			global::CH.Dorsaro.Patient.Dam.Map.MapClusterManager __arg_clusterManager = GetObject<global::CH.Dorsaro.Patient.Dam.Map.MapClusterManager> (native_clusterManager, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Marker __ret = __this.CreateCityCenterMarker (__arg_cityName, __arg_point, __arg_map, __arg_clusterManager);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Asks Java to make a Marker from a city name, a LatLng, a GoogleMap and a
		/// MapClusterManager. The result is wrapped with ownership of its local reference and has
		/// the same type as CityCenterMarker.
		/// </summary>
		[Register ("createCityCenterMarker", "(Ljava/lang/String;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/GoogleMap;Lch/dorsaro/patient/dam/map/MapClusterManager;)Lcom/google/android/gms/maps/model/Marker;", "GetCreateCityCenterMarker_Ljava_lang_String_Lcom_google_android_gms_maps_model_LatLng_Lcom_google_android_gms_maps_GoogleMap_Lch_dorsaro_patient_dam_map_MapClusterManager_Handler")]
		public virtual unsafe global::Android.Gms.Maps.Model.Marker CreateCityCenterMarker (string cityName, global::Android.Gms.Maps.Model.LatLng point, global::Android.Gms.Maps.GoogleMap map, global::CH.Dorsaro.Patient.Dam.Map.MapClusterManager clusterManager)
		{
			// Only the name string gets a local reference that this method owns and frees in
			// finally; the three object arguments are just kept alive.
			IntPtr native_cityName = JNIEnv.NewString (cityName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_cityName);
				__args [1] = new JniArgumentValue ((point == null) ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [2] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				__args [3] = new JniArgumentValue ((clusterManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clusterManager).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createCityCenterMarker.(Ljava/lang/String;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/GoogleMap;Lch/dorsaro/patient/dam/map/MapClusterManager;)Lcom/google/android/gms/maps/model/Marker;", this, __args);
				return GetObject<global::Android.Gms.Maps.Model.Marker> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_cityName);
				GC.KeepAlive(point);
				GC.KeepAlive(map);
				GC.KeepAlive(clusterManager);
			}
		}

		/// <summary>
		/// Delegate cache for createClusterDrawableForMarker.
		/// </summary>
		static Delegate cb_createClusterDrawableForMarker_I;

		static Delegate GetCreateClusterDrawableForMarker_IHandler ()
		{
			if (cb_createClusterDrawableForMarker_I == null)
				cb_createClusterDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateClusterDrawableForMarker_I);
			return cb_createClusterDrawableForMarker_I;
		}

		/// <summary>
		/// Passes the int to the managed method and returns its Bitmap to Java.
		/// </summary>
		static IntPtr n_CreateClusterDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int number)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.CreateClusterDrawableForMarker (number);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Int-to-Bitmap call to Java's createClusterDrawableForMarker, with ownership of the
		/// returned reference taken by the wrapper.
		/// </summary>
		[Register ("createClusterDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateClusterDrawableForMarker_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap CreateClusterDrawableForMarker (int number)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createClusterDrawableForMarker.(I)Landroid/graphics/Bitmap;", this, __args);
				return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for createDoctorsMarkers, with shape PPLL_L: two objects in, an object
		/// out.
		/// </summary>
		static Delegate cb_createDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_;

		static Delegate GetCreateDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_Handler ()
		{
			if (cb_createDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_ == null)
				cb_createDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_CreateDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_);
			return cb_createDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_;
		}

		/// <summary>
		/// Wraps Java's doctor list, calls the managed method and turns its
		/// IList&lt;DigitalMapMarker&gt; result back into a Java list handle. The element types are
		/// enforced only on the managed side.
		/// </summary>
		static IntPtr n_CreateDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_doctorsList, IntPtr native_map)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> __arg_doctorsList = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (native_doctorsList, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.GoogleMap __arg_map = GetObject<global::Android.Gms.Maps.GoogleMap> (native_map, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.ToLocalJniHandle (__this.CreateDoctorsMarkers (__arg_doctorsList, __arg_map));
			return __ret;
		}

		/// <summary>
		/// Sends a doctor list and a GoogleMap to Java and gets back a list of DigitalMapMarker,
		/// which wraps the returned Java list and owns its local reference. The input list's
		/// converted reference is freed in finally.
		/// </summary>
		[Register ("createDoctorsMarkers", "(Ljava/util/List;Lcom/google/android/gms/maps/GoogleMap;)Ljava/util/List;", "GetCreateDoctorsMarkers_Ljava_util_List_Lcom_google_android_gms_maps_GoogleMap_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> CreateDoctorsMarkers (global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> doctorsList, global::Android.Gms.Maps.GoogleMap map)
		{
			IntPtr native_doctorsList = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (doctorsList);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_doctorsList);
				__args [1] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDoctorsMarkers.(Ljava/util/List;Lcom/google/android/gms/maps/GoogleMap;)Ljava/util/List;", this, __args);
				return JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_doctorsList);
				GC.KeepAlive(doctorsList);
				GC.KeepAlive(map);
			}
		}

		/// <summary>
		/// Delegate cache for createDrawableForMarker.
		/// </summary>
		static Delegate cb_createDrawableForMarker_I;

		static Delegate GetCreateDrawableForMarker_IHandler ()
		{
			if (cb_createDrawableForMarker_I == null)
				cb_createDrawableForMarker_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_CreateDrawableForMarker_I);
			return cb_createDrawableForMarker_I;
		}

		/// <summary>
		/// Passes the int to the managed method and returns the Bitmap to Java.
		/// </summary>
		static IntPtr n_CreateDrawableForMarker_I (IntPtr jnienv, IntPtr native__this, int number)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Graphics.Bitmap __ret = __this.CreateDrawableForMarker (number);
			return JNIEnv.ToLocalJniHandle (__ret);
		}

		/// <summary>
		/// Int-to-Bitmap call to Java's createDrawableForMarker.
		/// </summary>
		[Register ("createDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateDrawableForMarker_IHandler")]
		public virtual unsafe global::Android.Graphics.Bitmap CreateDrawableForMarker (int number)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (number);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDrawableForMarker.(I)Landroid/graphics/Bitmap;", this, __args);
				return GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for createMapIconBitmapDescriptor, with shape PPLIIIIII_V: a context and
		/// six ints, returning void.
		/// </summary>
		static Delegate cb_createMapIconBitmapDescriptor_Landroid_content_Context_IIIIII;

		static Delegate GetCreateMapIconBitmapDescriptor_Landroid_content_Context_IIIIIIHandler ()
		{
			if (cb_createMapIconBitmapDescriptor_Landroid_content_Context_IIIIII == null)
				cb_createMapIconBitmapDescriptor_Landroid_content_Context_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIIIII_V) n_CreateMapIconBitmapDescriptor_Landroid_content_Context_IIIIII);
			return cb_createMapIconBitmapDescriptor_Landroid_content_Context_IIIIII;
		}

		/// <summary>
		/// Receives the context and six int resource ids in Java order and forwards them unchanged.
		/// </summary>
		static void n_CreateMapIconBitmapDescriptor_Landroid_content_Context_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int cityCenterMarkerIconResource, int clusterMarkerIconResource, int map_marker_small_red, int map_marker_smallf_red, int map_marker_bigf_red, int map_marker_big_red)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Context __arg_context = GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			__this.CreateMapIconBitmapDescriptor (__arg_context, cityCenterMarkerIconResource, clusterMarkerIconResource, map_marker_small_red, map_marker_smallf_red, map_marker_bigf_red, map_marker_big_red);
		}

		/// <summary>
		/// Passes six resource ids to Java in a fixed order: city centre icon, cluster icon,
		/// map_marker_small_red, map_marker_smallf_red, map_marker_bigf_red and map_marker_big_red.
		/// All are ints, so only their position ties each id to its slot, and the big pair runs
		/// bigf before big, the reverse of small before smallf.
		/// </summary>
		[Register ("createMapIconBitmapDescriptor", "(Landroid/content/Context;IIIIII)V", "GetCreateMapIconBitmapDescriptor_Landroid_content_Context_IIIIIIHandler")]
		public virtual unsafe void CreateMapIconBitmapDescriptor (global::Android.Content.Context context, int cityCenterMarkerIconResource, int clusterMarkerIconResource, int map_marker_small_red, int map_marker_smallf_red, int map_marker_bigf_red, int map_marker_big_red)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (cityCenterMarkerIconResource);
				__args [2] = new JniArgumentValue (clusterMarkerIconResource);
				__args [3] = new JniArgumentValue (map_marker_small_red);
				__args [4] = new JniArgumentValue (map_marker_smallf_red);
				__args [5] = new JniArgumentValue (map_marker_bigf_red);
				__args [6] = new JniArgumentValue (map_marker_big_red);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("createMapIconBitmapDescriptor.(Landroid/content/Context;IIIIII)V", this, __args);
			} finally {
				GC.KeepAlive(context);
			}
		}

		/// <summary>
		/// Static factory with an empty connector string, so it cannot be overridden. It builds a
		/// Paint in Java from a size, a Typeface and colour channels in the order r, g, b, a, with
		/// alpha last; all five numbers are ints, so a swap goes unnoticed, and the returned Paint
		/// wrapper owns its local reference.
		/// </summary>
		[Register ("createMarkerText", "(ILandroid/graphics/Typeface;IIII)Landroid/graphics/Paint;", "")]
		public static unsafe global::Android.Graphics.Paint CreateMarkerText (int size, global::Android.Graphics.Typeface textFont, int r, int g, int b, int a)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (size);
				__args [1] = new JniArgumentValue ((textFont == null) ? IntPtr.Zero : ((global::Java.Lang.Object) textFont).Handle);
				__args [2] = new JniArgumentValue (r);
				__args [3] = new JniArgumentValue (g);
				__args [4] = new JniArgumentValue (b);
				__args [5] = new JniArgumentValue (a);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createMarkerText.(ILandroid/graphics/Typeface;IIII)Landroid/graphics/Paint;", __args);
				return GetObject<global::Android.Graphics.Paint> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive(textFont);
			}
		}

		/// <summary>
		/// Delegate cache for drawMapElements.
		/// </summary>
		static Delegate cb_drawMapElements_Ljava_util_List_Z;

		static Delegate GetDrawMapElements_Ljava_util_List_ZHandler ()
		{
			if (cb_drawMapElements_Ljava_util_List_Z == null)
				cb_drawMapElements_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_DrawMapElements_Ljava_util_List_Z);
			return cb_drawMapElements_Ljava_util_List_Z;
		}

		/// <summary>
		/// Wraps the doctors list and forwards it with onEmpty to the managed method.
		/// </summary>
		static void n_DrawMapElements_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_doctors, bool onEmpty)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> __arg_doctors = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.FromJniHandle (native_doctors, JniHandleOwnership.DoNotTransfer);
			__this.DrawMapElements (__arg_doctors, onEmpty);
		}

		/// <summary>
		/// Sends a doctor list and onEmpty to Java's drawMapElements. It has the same parameters as
		/// SetDoctors, so only the method name tells the two apart.
		/// </summary>
		[Register ("drawMapElements", "(Ljava/util/List;Z)V", "GetDrawMapElements_Ljava_util_List_ZHandler")]
		public virtual unsafe void DrawMapElements (global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.Doctor> doctors, bool onEmpty)
		{
			IntPtr native_doctors = JavaList<global::CH.Dorsaro.Patient.Models.Doctor>.ToLocalJniHandle (doctors);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_doctors);
				__args [1] = new JniArgumentValue (onEmpty);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("drawMapElements.(Ljava/util/List;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_doctors);
				GC.KeepAlive(doctors);
			}
		}

		/// <summary>
		/// Delegate cache for findMaximalMapDistance, with shape PPLL_D: two objects in, a double
		/// out.
		/// </summary>
		static Delegate cb_findMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_;

		static Delegate GetFindMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_Handler ()
		{
			if (cb_findMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_ == null)
				cb_findMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_D) n_FindMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_);
			return cb_findMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_;
		}

		/// <summary>
		/// Unwraps the marker list and the centre and returns the managed double to Java.
		/// </summary>
		static double n_FindMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_ (IntPtr jnienv, IntPtr native__this, IntPtr native_points, IntPtr native_center)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> __arg_points = JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.FromJniHandle (native_points, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.LatLng __arg_center = GetObject<global::Android.Gms.Maps.Model.LatLng> (native_center, JniHandleOwnership.DoNotTransfer);
			double __ret = __this.FindMaximalMapDistance (__arg_points, __arg_center);
			return __ret;
		}

		/// <summary>
		/// Asks Java for a double computed from a list of DigitalMapMarker points and a centre
		/// LatLng. The points list is converted and its local reference freed afterwards, and the
		/// centre is kept alive across the call.
		/// </summary>
		[Register ("findMaximalMapDistance", "(Ljava/util/List;Lcom/google/android/gms/maps/model/LatLng;)D", "GetFindMaximalMapDistance_Ljava_util_List_Lcom_google_android_gms_maps_model_LatLng_Handler")]
		public virtual unsafe double FindMaximalMapDistance (global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> points, global::Android.Gms.Maps.Model.LatLng center)
		{
			IntPtr native_points = JavaList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker>.ToLocalJniHandle (points);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_points);
				__args [1] = new JniArgumentValue ((center == null) ? IntPtr.Zero : ((global::Java.Lang.Object) center).Handle);
				double __rm = _members.InstanceMethods.InvokeVirtualDoubleMethod ("findMaximalMapDistance.(Ljava/util/List;Lcom/google/android/gms/maps/model/LatLng;)D", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_points);
				GC.KeepAlive(points);
				GC.KeepAlive(center);
			}
		}

		/// <summary>
		/// Delegate cache for getZoomLevel, with shape PPL_I: one object in, an int out.
		/// </summary>
		static Delegate cb_getZoomLevel_Lcom_google_android_gms_maps_model_Circle_;

		static Delegate GetGetZoomLevel_Lcom_google_android_gms_maps_model_Circle_Handler ()
		{
			if (cb_getZoomLevel_Lcom_google_android_gms_maps_model_Circle_ == null)
				cb_getZoomLevel_Lcom_google_android_gms_maps_model_Circle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetZoomLevel_Lcom_google_android_gms_maps_model_Circle_);
			return cb_getZoomLevel_Lcom_google_android_gms_maps_model_Circle_;
		}

		/// <summary>
		/// Unwraps the Circle and returns the managed int to Java.
		/// </summary>
		static int n_GetZoomLevel_Lcom_google_android_gms_maps_model_Circle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_circle)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Gms.Maps.Model.Circle __arg_circle = GetObject<global::Android.Gms.Maps.Model.Circle> (native_circle, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetZoomLevel (__arg_circle);
			return __ret;
		}

		/// <summary>
		/// Asks Java for an int computed for the given Maps Circle; null is sent as a zero handle.
		/// </summary>
		[Register ("getZoomLevel", "(Lcom/google/android/gms/maps/model/Circle;)I", "GetGetZoomLevel_Lcom_google_android_gms_maps_model_Circle_Handler")]
		public virtual unsafe int GetZoomLevel (global::Android.Gms.Maps.Model.Circle circle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((circle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) circle).Handle);
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getZoomLevel.(Lcom/google/android/gms/maps/model/Circle;)I", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive(circle);
			}
		}

		/// <summary>
		/// Delegate cache for isMapVisible, which returns an int despite its is prefix.
		/// </summary>
		static Delegate cb_isMapVisible;

		static Delegate GetIsMapVisibleHandler ()
		{
			if (cb_isMapVisible == null)
				cb_isMapVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_IsMapVisible);
			return cb_isMapVisible;
		}

		/// <summary>
		/// Returns the managed int to Java unchanged.
		/// </summary>
		static int n_IsMapVisible (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsMapVisible ();
		}

		[Register ("isMapVisible", "()I", "GetIsMapVisibleHandler")]
		public virtual unsafe int IsMapVisible ()
		{
			try {
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("isMapVisible.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for onClusterClick, part of the clustering listener interfaces.
		/// </summary>
		static Delegate cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;

		static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
			return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
		}

		/// <summary>
		/// Runs when Java's onClusterClick is called on an instance with a managed override; the
		/// cluster arrives as an ICluster interface wrapper.
		/// </summary>
		static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			ICluster __arg_cluster = GetObject<global::Com.Google.Maps.Android.Clustering.ICluster>(native_cluster, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnClusterClick (__arg_cluster);
			return __ret;
		}

		/// <summary>
		/// Implements ClusterManager.IOnClusterClickListener by calling Java's onClusterClick.
		/// Under the clustering library's rule, returning true means the click was handled and the
		/// default behaviour is skipped.
		/// </summary>
		[Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler")]
		public virtual unsafe bool OnClusterClick (global::Com.Google.Maps.Android.Clustering.ICluster cluster)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// ICluster is an interface, so it is cast through object to Java.Lang.Object to
				// reach its handle; a cluster not backed by a Java object would throw here.
				__args[0] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) cluster).Handle);
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onClusterClick.(Lcom/google/maps/android/clustering/Cluster;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive(cluster);
			}
		}

		/// <summary>
		/// Delegate cache for onClusterInfoWindowClick.
		/// </summary>
		static Delegate cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;

		static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
			return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
		}

		/// <summary>
		/// Unwraps the cluster without owning it and forwards it to the managed method.
		/// </summary>
		static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Google.Maps.Android.Clustering.ICluster __arg_cluster = GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_cluster, JniHandleOwnership.DoNotTransfer);
			__this.OnClusterInfoWindowClick (__arg_cluster);
		}

		/// <summary>
		/// Implements IOnClusterInfoWindowClickListener: forwards the cluster whose info window was
		/// clicked to Java and returns nothing.
		/// </summary>
		[Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler")]
		public virtual unsafe void OnClusterInfoWindowClick (global::Com.Google.Maps.Android.Clustering.ICluster cluster)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args[0] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) cluster).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClusterInfoWindowClick.(Lcom/google/maps/android/clustering/Cluster;)V", this, __args);
			} finally {
				GC.KeepAlive(cluster);
			}
		}

		/// <summary>
		/// Delegate cache for onClusterItemInfoWindowClick.
		/// </summary>
		static Delegate cb_onClusterItemInfoWindowClick_Ljava_lang_Object_;

		static Delegate GetOnClusterItemInfoWindowClick_Ljava_lang_Object_Handler ()
		{
			if (cb_onClusterItemInfoWindowClick_Ljava_lang_Object_ == null)
				cb_onClusterItemInfoWindowClick_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterItemInfoWindowClick_Ljava_lang_Object_);
			return cb_onClusterItemInfoWindowClick_Ljava_lang_Object_;
		}

		/// <summary>
		/// The item arrives as a Java.Lang.Object because the Java parameter is java.lang.Object.
		/// </summary>
		static void n_OnClusterItemInfoWindowClick_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object __arg_item = GetObject<global::Java.Lang.Object> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.OnClusterItemInfoWindowClick (__arg_item);
		}

		/// <summary>
		/// Implements IOnClusterItemInfoWindowClickListener for a single item's info window. As in
		/// ClusterItemClick, the item is untyped here.
		/// </summary>
		[Register ("onClusterItemInfoWindowClick", "(Ljava/lang/Object;)V", "GetOnClusterItemInfoWindowClick_Ljava_lang_Object_Handler")]
		public virtual unsafe void OnClusterItemInfoWindowClick (global::Java.Lang.Object item)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : item.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onClusterItemInfoWindowClick.(Ljava/lang/Object;)V", this, __args);
			} finally {
				GC.KeepAlive(item);
			}
		}

		/// <summary>
		/// Delegate cache for removeMapClickObserver.
		/// </summary>
		static Delegate cb_removeMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_;

		static Delegate GetRemoveMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_Handler ()
		{
			if (cb_removeMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ == null)
				cb_removeMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_);
			return cb_removeMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_;
		}

		/// <summary>
		/// Unwraps the listener as an IMapSearchClickListener and forwards it to the managed
		/// method.
		/// </summary>
		static void n_RemoveMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_l)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener __arg_l = GetObject<global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener> (native_l, JniHandleOwnership.DoNotTransfer);
			__this.RemoveMapClickObserver (__arg_l);
		}

		/// <summary>
		/// Counterpart of AddMapClickObserver, with the same null handling and the same rule that
		/// the listener must be a Java.Lang.Object.
		/// </summary>
		[Register ("removeMapClickObserver", "(Lch/dorsaro/patient/interfaces/IMapSearchClickListener;)V", "GetRemoveMapClickObserver_Lch_dorsaro_patient_interfaces_IMapSearchClickListener_Handler")]
		public virtual unsafe void RemoveMapClickObserver (global::CH.Dorsaro.Patient.Interfaces.IMapSearchClickListener l)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((l == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) l).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeMapClickObserver.(Lch/dorsaro/patient/interfaces/IMapSearchClickListener;)V", this, __args);
			} finally {
				GC.KeepAlive(l);
			}
		}

		/// <summary>
		/// Delegate cache for resetLastSelectedMarker.
		/// </summary>
		static Delegate cb_resetLastSelectedMarker;

		static Delegate GetResetLastSelectedMarkerHandler ()
		{
			if (cb_resetLastSelectedMarker == null)
				cb_resetLastSelectedMarker = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetLastSelectedMarker);
			return cb_resetLastSelectedMarker;
		}

		/// <summary>
		/// Runs the managed ResetLastSelectedMarker when Java calls it.
		/// </summary>
		static void n_ResetLastSelectedMarker (IntPtr jnienv, IntPtr native__this)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetLastSelectedMarker ();
		}

		/// <summary>
		/// Calls Java's resetLastSelectedMarker. What it does to LastSelectedMarker is decided in
		/// Java.
		/// </summary>
		[Register ("resetLastSelectedMarker", "()V", "GetResetLastSelectedMarkerHandler")]
		public virtual unsafe void ResetLastSelectedMarker ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("resetLastSelectedMarker.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setMapsOperationInProgress.
		/// </summary>
		static Delegate cb_setMapsOperationInProgress_Z;

		static Delegate GetSetMapsOperationInProgress_ZHandler ()
		{
			if (cb_setMapsOperationInProgress_Z == null)
				cb_setMapsOperationInProgress_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetMapsOperationInProgress_Z);
			return cb_setMapsOperationInProgress_Z;
		}

		/// <summary>
		/// Forwards Java's boolean to the managed method.
		/// </summary>
		static void n_SetMapsOperationInProgress_Z (IntPtr jnienv, IntPtr native__this, bool mapsOperationInProgress)
		{
			DoctorsMapPartial __this = GetObject<DoctorsMapPartial> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMapsOperationInProgress (mapsOperationInProgress);
		}

		/// <summary>
		/// Setter side of IsMapsOperationInProgress, bound as a method: it writes the flag that the
		/// IsMapsOperationInProgress getter later reads back from Java.
		/// </summary>
		[Register ("setMapsOperationInProgress", "(Z)V", "GetSetMapsOperationInProgress_ZHandler")]
		public virtual unsafe void SetMapsOperationInProgress (bool mapsOperationInProgress)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (mapsOperationInProgress);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setMapsOperationInProgress.(Z)V", this, __args);
			} finally {
			}
		}
		#endregion

	}
}
