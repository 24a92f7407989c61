/*
 * Wraps the Java cluster renderer class so managed code can create it, call its methods and
 * subclass it. Each outward call looks up the Java method by the name and signature in its __id
 * constant, packs the arguments as JNI values on the stack, and invokes it through the shared
 * _members table. For each overridable method, a static handler getter lazily builds and caches a
 * delegate to an n_ callback; Java uses that delegate to reach a managed override. The callback
 * finds the managed peer for the borrowed Java this reference and calls the virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Clustering.View {

	/// <summary>
	/// Binds this type to the existing Java class named here; DoNotGenerateAcw keeps a separate
	/// Java counterpart from being produced for this type itself. The bound on T is kept only as
	/// metadata, because the managed class is not generic, which is why item parameters below are
	/// typed as Java.Lang.Object.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/DefaultClusterRenderer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public class DefaultClusterRenderer : global::Java.Lang.Object, global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer {
		// Member table for this Java class, shared by every instance. It resolves and caches the
		// method ids named by each __id string, holds the Java class reference, and records the
		// managed type used to choose virtual or non-virtual dispatch.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/view/DefaultClusterRenderer", typeof (DefaultClusterRenderer));

		// Raw JNI handle of the Java class, read from _members. The reference stays owned by
		// _members, so code that reads it must not delete it.
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Gives the base Java.Lang.Object this class's member table, so calls and lookups routed
		// through the base resolve against the renderer class rather than java.lang.Object. The
		// attributes hide it from the debugger and the editor.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Java class at which dispatch stops being virtual. When the instance is a managed
		// subclass, the Invoke calls below reach this class's Java method non-virtually, so an
		// override that calls base does not bounce back into itself through Java.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Managed side of the same boundary. An instance whose runtime type is exactly this type
		// gets plain virtual calls, and any subclass instance takes the non-virtual path described
		// for ThresholdClass.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps a Java object that already exists, for example one met in a callback, and runs no
		// Java constructor. The transfer value says whether the wrapper takes over the passed
		// reference or leaves it with the caller.
		protected DefaultClusterRenderer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Creates a new Java renderer for the given context, map and cluster manager. Any null
		// argument reaches Java as null, and this constructor does no checks of its own.
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V", "")]
		public unsafe DefaultClusterRenderer (global::Android.Content.Context? context, global::Android.Gms.Maps.GoogleMap? map, global::Com.Google.Maps.Android.Clustering.ClusterManager? clusterManager) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the three-argument constructor; it both finds the constructor and
			// keys its cached id in _members.
			const string __id = "(Landroid/content/Context;Lcom/google/android/gms/maps/GoogleMap;Lcom/google/maps/android/clustering/ClusterManager;)V";

			// A nonzero handle here means the Java object was made first and the runtime is now
			// attaching this managed peer to it, as when Java constructs a subclass instance.
			// Returning early keeps a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Three argument slots on the stack, one per constructor parameter and in the
				// order of the signature. They live only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null maps to IntPtr.Zero, which JNI treats as a Java null; otherwise the cast to
				// Java.Lang.Object reaches the Handle property.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((map == null) ? IntPtr.Zero : ((global::Java.Lang.Object) map).Handle);
				__args [2] = new JniArgumentValue ((clusterManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clusterManager).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// counterpart class instead of the plain renderer, so Java calls to overridden
				// methods land in the subclass.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// TransferLocalRef hands the returned local reference to this wrapper, which keeps
				// its own lasting reference and drops the local one. From here on Handle is
				// nonzero.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes construction after the handle is set, so a Java constructor that calls
				// overridden methods can already find this managed peer.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// The raw handles above were read from these objects. Keeping the objects
				// reachable until after the Java call stops a collection from releasing their Java
				// references while the call still uses them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (map);
				global::System.GC.KeepAlive (clusterManager);
			}
		}

		// Delegate cache for the getClusterTextAppearance callback. Because it is static, it also
		// keeps the delegate reachable for as long as Java may call through it.
		static Delegate? cb_getClusterTextAppearance_I;
#pragma warning disable 0169
		// Named in the Register attribute of GetClusterTextAppearance and looked up by that name
		// when a managed subclass overrides the method, so that Java can be pointed at
		// n_GetClusterTextAppearance_I.
		static Delegate GetGetClusterTextAppearance_IHandler ()
		{
			// Builds the delegate on the first request only; JNINativeWrapper.CreateDelegate wraps
			// the static method for calls arriving from Java, and later requests return the cached
			// instance.
			if (cb_getClusterTextAppearance_I == null)
				cb_getClusterTextAppearance_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetClusterTextAppearance_I);
			return cb_getClusterTextAppearance_I;
		}

		// Java's entry into managed code for this method. native__this is a borrowed reference, so
		// the peer lookup uses DoNotTransfer and leaves it with Java, and the virtual call then
		// runs whichever override the peer's type has.
		static int n_GetClusterTextAppearance_I (IntPtr jnienv, IntPtr native__this, int clusterSize)
		{
			// The null-forgiving mark assumes a managed peer can be found or made for every Java
			// object that reaches this callback.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetClusterTextAppearance (clusterSize);
		}
#pragma warning restore 0169

		// Passes clusterSize to Java's getClusterTextAppearance unchanged and returns the Java int
		// unconverted: a size of 25 goes out as 25, and whatever int Java hands back is the
		// result. No range check is made here, so zero or negative sizes also pass through.
		[global::Android.Runtime.Register ("getClusterTextAppearance", "(I)I", "GetGetClusterTextAppearance_IHandler")]
		public virtual unsafe int GetClusterTextAppearance (int clusterSize)
		{
			// Lookup key made of the method name, a dot, then the JNI signature, here one int in
			// and an int out. The member table resolves the method id from it once and caches it.
			const string __id = "getClusterTextAppearance.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is placed directly in the slot; a Java int is also 32 bits, so no
				// widening or narrowing happens.
				__args [0] = new JniArgumentValue (clusterSize);
				// Goes through the dispatch boundary: a plain renderer gets a virtual call, while
				// a managed subclass gets a non-virtual call to the Java body, so calling base
				// from an override does not recurse.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Delegate cache for the getColor callback, filled lazily by GetGetColor_IHandler and kept
		// for the life of the process.
		static Delegate? cb_getColor_I;
#pragma warning disable 0169
		static Delegate GetGetColor_IHandler ()
		{
			if (cb_getColor_I == null)
				cb_getColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetColor_I);
			return cb_getColor_I;
		}

		// Unwraps the borrowed Java reference into the managed peer and forwards clusterSize, so a
		// managed override of GetColor is the one that answers Java's call.
		static int n_GetColor_I (IntPtr jnienv, IntPtr native__this, int clusterSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.GetColor (clusterSize);
		}
#pragma warning restore 0169

		// Same shape as GetClusterTextAppearance: clusterSize goes to Java's getColor and the int
		// it returns comes back as is, with no conversion to a managed color type.
		[global::Android.Runtime.Register ("getColor", "(I)I", "GetGetColor_IHandler")]
		public virtual unsafe int GetColor (int clusterSize)
		{
			const string __id = "getColor.(I)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (clusterSize);
				// The JNI int result carries all 32 bits, so a value that looks negative as a
				// signed int is returned unchanged rather than clamped.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Delegate cache for the onAdd callback; unlike the int methods, its delegate takes no
		// value beyond the environment and this reference.
		static Delegate? cb_onAdd;
#pragma warning disable 0169
		static Delegate GetOnAddHandler ()
		{
			if (cb_onAdd == null)
				cb_onAdd = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnAdd);
			return cb_onAdd;
		}

		// Callback for onAdd. There are no arguments to convert, only the peer lookup for
		// native__this before the override runs.
		static void n_OnAdd (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnAdd ();
		}
#pragma warning restore 0169

		// Forwards to Java's onAdd, which takes and returns nothing.
		[global::Android.Runtime.Register ("onAdd", "()V", "GetOnAddHandler")]
		public virtual unsafe void OnAdd ()
		{
			const string __id = "onAdd.()V";
			try {
				// With no parameters, null is passed instead of an argument array.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate cache for the onClustersChanged callback, whose delegate takes one object
		// reference.
		static Delegate? cb_onClustersChanged_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetOnClustersChanged_Ljava_util_Set_Handler ()
		{
			if (cb_onClustersChanged_Ljava_util_Set_ == null)
				cb_onClustersChanged_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClustersChanged_Ljava_util_Set_);
			return cb_onClustersChanged_Ljava_util_Set_;
		}

		// Callback for onClustersChanged. The Java Set handle is borrowed, so neither the peer
		// lookup nor the set wrapper takes ownership of it.
		static void n_OnClustersChanged_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clusters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// JavaSet.FromJniHandle gives the override a managed collection over the Java set, so
			// the override reads the set Java passed in.
			var clusters = global::Android.Runtime.JavaSet.FromJniHandle (native_clusters, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClustersChanged (clusters);
		}
#pragma warning restore 0169

		// Accepts any ICollection, but Java expects a java.util.Set, so JavaSet.ToLocalJniHandle
		// produces a Set reference from the collection first.
		[global::Android.Runtime.Register ("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler")]
		public virtual unsafe void OnClustersChanged (global::System.Collections.ICollection? clusters)
		{
			const string __id = "onClustersChanged.(Ljava/util/Set;)V";
			// The local reference is created before the try so that the finally can always delete
			// it, including when the Java method throws.
			IntPtr native_clusters = global::Android.Runtime.JavaSet.ToLocalJniHandle (clusters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clusters);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// JNI local references are limited in number. Deleting this one right after the
				// call keeps repeated calls on a thread that never returns to Java from using them
				// up.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clusters);
				// Keeps the managed collection reachable until Java is done with the reference
				// made from it.
				global::System.GC.KeepAlive (clusters);
			}
		}

		// Delegate cache for the onRemove callback.
		static Delegate? cb_onRemove;
#pragma warning disable 0169
		static Delegate GetOnRemoveHandler ()
		{
			if (cb_onRemove == null)
				cb_onRemove = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnRemove);
			return cb_onRemove;
		}

		// Callback for onRemove. It mirrors onAdd, with nothing to convert beyond native__this.
		static void n_OnRemove (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnRemove ();
		}
#pragma warning restore 0169

		// Forwards to Java's onRemove, the counterpart of OnAdd, with no arguments and no result.
		[global::Android.Runtime.Register ("onRemove", "()V", "GetOnRemoveHandler")]
		public virtual unsafe void OnRemove ()
		{
			const string __id = "onRemove.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate cache for the setAnimation callback.
		static Delegate? cb_setAnimation_Z;
#pragma warning disable 0169
		static Delegate GetSetAnimation_ZHandler ()
		{
			if (cb_setAnimation_Z == null)
				cb_setAnimation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnimation_Z);
			return cb_setAnimation_Z;
		}

		// Callback for setAnimation. The JNI boolean arrives already as a C# bool and is passed on
		// as is.
		static void n_SetAnimation_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetAnimation (animate);
		}
#pragma warning restore 0169

		// Sends animate to Java's setAnimation as a JNI boolean; true and false map directly.
		[global::Android.Runtime.Register ("setAnimation", "(Z)V", "GetSetAnimation_ZHandler")]
		public virtual unsafe void SetAnimation (bool animate)
		{
			const string __id = "setAnimation.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate cache for the setAnimationDuration callback.
		static Delegate? cb_setAnimationDuration_J;
#pragma warning disable 0169
		static Delegate GetSetAnimationDuration_JHandler ()
		{
			if (cb_setAnimationDuration_J == null)
				cb_setAnimationDuration_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetAnimationDuration_J);
			return cb_setAnimationDuration_J;
		}

		// Callback for setAnimationDuration. The Java long arrives as a C# long, both 64 bits, so
		// no narrowing happens on the way in.
		static void n_SetAnimationDuration_J (IntPtr jnienv, IntPtr native__this, long animationDurationMs)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetAnimationDuration (animationDurationMs);
		}
#pragma warning restore 0169

		// Passes the duration to Java's setAnimationDuration as a JNI long, so 300 goes out as
		// 300. Nothing here checks the range, so zero or a negative value reaches Java unchanged.
		[global::Android.Runtime.Register ("setAnimationDuration", "(J)V", "GetSetAnimationDuration_JHandler")]
		public virtual unsafe void SetAnimationDuration (long animationDurationMs)
		{
			const string __id = "setAnimationDuration.(J)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (animationDurationMs);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate cache for the setOnClusterClickListener callback, the first of six listener
		// setters below that share the same shape.
		static Delegate? cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		// Callback for setOnClusterClickListener. The listener handle is borrowed and may be zero,
		// in which case GetObject yields null and the override receives null.
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetObject returns the listener's existing managed peer if it has one, and otherwise
			// a managed wrapper implementing the interface over the Java object.
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (listener);
		}
#pragma warning restore 0169

		// Hands the listener to Java's setOnClusterClickListener; null reaches Java as null.
		[global::Android.Runtime.Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual unsafe void SetOnClusterClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener? listener)
		{
			const string __id = "setOnClusterClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object is how the handle is read. A listener that
				// implements the interface without deriving from Java.Lang.Object makes the cast
				// throw InvalidCastException before Java is called.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable through the call, so its Java reference is not
				// released while Java still reads the raw handle.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the setOnClusterInfoWindowClickListener callback.
		static Delegate? cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		// Same path as the cluster click callback: borrowed handles, DoNotTransfer lookups, then
		// the virtual setter, so a subclass override sees the listener.
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (listener);
		}
#pragma warning restore 0169

		// Forwards the info window click listener to Java. As with every setter here, the managed
		// object is passed only by handle, and this class keeps no field of its own for it.
		[global::Android.Runtime.Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener? listener)
		{
			const string __id = "setOnClusterInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero; a non-null listener must derive from Java.Lang.Object
				// or the cast throws.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the setOnClusterInfoWindowLongClickListener callback.
		static Delegate? cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ == null)
				cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_);
			return cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_;
		}

		// Callback for the long click variant on cluster info windows; a zero listener handle
		// comes through to the override as null.
		static void n_SetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowLongClickListener (listener);
		}
#pragma warning restore 0169

		// Forwards the long click listener for cluster info windows to Java, with null reaching
		// Java as null.
		[global::Android.Runtime.Register ("setOnClusterInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V", "GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener? listener)
		{
			const string __id = "setOnClusterInfoWindowLongClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until the Java call has returned.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the setOnClusterItemClickListener callback; this and the next two
		// setters take listeners for single items rather than clusters.
		static Delegate? cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		// Callback for setOnClusterItemClickListener. It resolves the renderer and the listener
		// from borrowed handles before calling the setter.
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (listener);
		}
#pragma warning restore 0169

		// Forwards the item click listener to Java, under the same null and cast rules as the
		// cluster setters.
		[global::Android.Runtime.Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener? listener)
		{
			const string __id = "setOnClusterItemClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive across the call, since only its raw handle went to
				// Java.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the setOnClusterItemInfoWindowClickListener callback.
		static Delegate? cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		// Callback for the item info window click setter; the listener is wrapped without taking
		// ownership of the borrowed handle.
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (listener);
		}
#pragma warning restore 0169

		// Forwards the item info window click listener to Java; null reaches Java as null.
		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener? listener)
		{
			const string __id = "setOnClusterItemInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null listener must derive from Java.Lang.Object, or this cast throws
				// before any Java call is made.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the setOnClusterItemInfoWindowLongClickListener callback, the last of
		// the six listener setters.
		static Delegate? cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ == null)
				cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_);
			return cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_;
		}

		// Callback for the item info window long click setter, following the same lookup steps as
		// the other five.
		static void n_SetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowLongClickListener (listener);
		}
#pragma warning restore 0169

		// Forwards the item info window long click listener to Java with the same null and cast
		// rules.
		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V", "GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener? listener)
		{
			const string __id = "setOnClusterItemInfoWindowLongClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until Java has returned from the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate cache for the onBeforeClusterItemRendered callback, whose delegate takes two
		// object references.
		static Delegate? cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_;
#pragma warning disable 0169
		static Delegate GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		// Callback for onBeforeClusterItemRendered. The item and the marker options both arrive as
		// borrowed handles and are wrapped without taking ownership.
		static void n_OnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_markerOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The item is wrapped as a plain Java.Lang.Object, not as IClusterItem, because the
			// Java parameter is the type variable T; an override that needs Position or Title must
			// convert it to IClusterItem first.
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var markerOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_markerOptions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeClusterItemRendered (item, markerOptions);
		}
#pragma warning restore 0169

		// Protected hook for subclasses, forwarded to Java's onBeforeClusterItemRendered with the
		// item first and the marker options second, matching the order in the signature.
		[global::Android.Runtime.Register ("onBeforeClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual unsafe void OnBeforeClusterItemRendered (global::Java.Lang.Object? item, global::Android.Gms.Maps.Model.MarkerOptions? markerOptions)
		{
			const string __id = "onBeforeClusterItemRendered.(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/MarkerOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be null, and then reaches Java as null.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new JniArgumentValue ((markerOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects stay reachable until the Java call has returned, since only their
				// raw handles were passed.
				global::System.GC.KeepAlive (item);
				global::System.GC.KeepAlive (markerOptions);
			}
		}

		// Delegate cache for the onBeforeClusterRendered callback.
		static Delegate? cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_;
#pragma warning disable 0169
		static Delegate GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_Handler ()
		{
			if (cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_ == null)
				cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_);
			return cb_onBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_;
		}

		// Callback for onBeforeClusterRendered. Unlike the item hooks, the first argument is
		// wrapped as ICluster rather than as a plain object.
		static void n_OnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cluster, IntPtr native_markerOptions)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetObject with an interface type returns the existing peer or a wrapper implementing
			// ICluster, so the override can read Size directly.
			var cluster = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_cluster, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var markerOptions = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.MarkerOptions> (native_markerOptions, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnBeforeClusterRendered (cluster, markerOptions);
		}
#pragma warning restore 0169

		// Protected hook forwarded to Java's onBeforeClusterRendered with the cluster and a
		// MarkerOptions, in contrast to the Rendered hooks below, which receive a Marker.
		[global::Android.Runtime.Register ("onBeforeClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V", "GetOnBeforeClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_MarkerOptions_Handler")]
		protected virtual unsafe void OnBeforeClusterRendered (global::Com.Google.Maps.Android.Clustering.ICluster? cluster, global::Android.Gms.Maps.Model.MarkerOptions? markerOptions)
		{
			const string __id = "onBeforeClusterRendered.(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/MarkerOptions;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast reads the handle, so an ICluster that does not derive from
				// Java.Lang.Object would throw here.
				__args [0] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cluster).Handle);
				__args [1] = new JniArgumentValue ((markerOptions == null) ? IntPtr.Zero : ((global::Java.Lang.Object) markerOptions).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (cluster);
				global::System.GC.KeepAlive (markerOptions);
			}
		}

		// Delegate cache for the onClusterItemRendered callback.
		static Delegate? cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_;
		}

		// Callback for onClusterItemRendered. Here the second argument is a Marker, not
		// MarkerOptions.
		static void n_OnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_clusterItem, IntPtr native_marker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// As with the other item hooks, the item is typed Java.Lang.Object and keeps no
			// IClusterItem view.
			var clusterItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_clusterItem, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClusterItemRendered (clusterItem, marker);
		}
#pragma warning restore 0169

		// Protected hook forwarded to Java's onClusterItemRendered with the item and its Marker,
		// in that order.
		[global::Android.Runtime.Register ("onClusterItemRendered", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterItemRendered_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual unsafe void OnClusterItemRendered (global::Java.Lang.Object? clusterItem, global::Android.Gms.Maps.Model.Marker? marker)
		{
			const string __id = "onClusterItemRendered.(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((clusterItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clusterItem).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects stay reachable until the call returns, because Java was given only
				// their raw handles.
				global::System.GC.KeepAlive (clusterItem);
				global::System.GC.KeepAlive (marker);
			}
		}

		// Delegate cache for the onClusterItemUpdated callback.
		static Delegate? cb_onClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_;
		}

		// Callback for onClusterItemUpdated, with the same argument types and lookup steps as
		// onClusterItemRendered.
		static void n_OnClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item, IntPtr native_marker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClusterItemUpdated (item, marker);
		}
#pragma warning restore 0169

		// Protected hook forwarded to Java's onClusterItemUpdated with an item and its Marker.
		[global::Android.Runtime.Register ("onClusterItemUpdated", "(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterItemUpdated_Lcom_google_maps_android_clustering_ClusterItem__Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual unsafe void OnClusterItemUpdated (global::Java.Lang.Object? item, global::Android.Gms.Maps.Model.Marker? marker)
		{
			// The signature part matches onClusterItemRendered exactly, so only the name before
			// the dot selects this Java method.
			const string __id = "onClusterItemUpdated.(Lcom/google/maps/android/clustering/ClusterItem;Lcom/google/android/gms/maps/model/Marker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (item);
				global::System.GC.KeepAlive (marker);
			}
		}

		// Delegate cache for the onClusterRendered callback.
		static Delegate? cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_;
#pragma warning disable 0169
		static Delegate GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_);
			return cb_onClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_;
		}

		// Callback for onClusterRendered. The cluster is wrapped as ICluster and the marker as
		// Marker, both from borrowed handles.
		static void n_OnClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cluster, IntPtr native_marker)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var cluster = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_cluster, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var marker = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnClusterRendered (cluster, marker);
		}
#pragma warning restore 0169

		// Protected hook forwarded to Java's onClusterRendered with the cluster and its Marker.
		[global::Android.Runtime.Register ("onClusterRendered", "(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V", "GetOnClusterRendered_Lcom_google_maps_android_clustering_Cluster__Lcom_google_android_gms_maps_model_Marker_Handler")]
		protected virtual unsafe void OnClusterRendered (global::Com.Google.Maps.Android.Clustering.ICluster? cluster, global::Android.Gms.Maps.Model.Marker? marker)
		{
			const string __id = "onClusterRendered.(Lcom/google/maps/android/clustering/Cluster;Lcom/google/android/gms/maps/model/Marker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cluster).Handle);
				__args [1] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the cluster and marker reachable until Java has returned.
				global::System.GC.KeepAlive (cluster);
				global::System.GC.KeepAlive (marker);
			}
		}

		// Delegate cache for shouldRenderAsCluster, the only callback in this class that returns a
		// boolean.
		static Delegate? cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
#pragma warning disable 0169
		static Delegate GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler ()
		{
			if (cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ == null)
				cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_);
			return cb_shouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_;
		}

		// Callback for shouldRenderAsCluster. The override's bool goes straight back to Java as
		// the JNI boolean result.
		static bool n_ShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cluster)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.DefaultClusterRenderer> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero cluster handle gives a null cluster, which the override then has to handle.
			var cluster = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_cluster, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.ShouldRenderAsCluster (cluster);
		}
#pragma warning restore 0169

		// Asks Java's shouldRenderAsCluster about the given cluster and returns its answer; a null
		// cluster reaches Java as null.
		[global::Android.Runtime.Register ("shouldRenderAsCluster", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetShouldRenderAsCluster_Lcom_google_maps_android_clustering_Cluster_Handler")]
		protected virtual unsafe bool ShouldRenderAsCluster (global::Com.Google.Maps.Android.Clustering.ICluster? cluster)
		{
			const string __id = "shouldRenderAsCluster.(Lcom/google/maps/android/clustering/Cluster;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((cluster == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cluster).Handle);
				// Returns through the dispatch boundary like the int methods above, so for a
				// subclass instance the Java body runs non-virtually.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the cluster reachable until the Java call has returned.
				global::System.GC.KeepAlive (cluster);
			}
		}
	}
}
