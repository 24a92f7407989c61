/*
 * Exposes a Java marker-clustering manager to C#. Each public member forwards to the Java method
 * of the same name over JNI, found through a static peer-member table keyed by method name and
 * descriptor. Every virtual member also has a static n_ callback and a Get...Handler connector, so
 * Java can reach overrides in managed subclasses and calls run in both directions. Local
 * references made for item and collection arguments are deleted in finally blocks, and
 * GC.KeepAlive holds managed arguments until their calls return. Six nested Invoker classes wrap
 * Java listener objects, and six Implementor classes turn C# EventHandler delegates into Java
 * listeners, packing each callback into an EventArgs type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Google.Maps.Android.Clustering {

	/// <summary>
	/// <para>Groups multiple items on a map into clusters based on the current zoom level.</para><para>ClusterManager should be added to the map as an: * <a href="/reference/com/google/android/gms/maps/GoogleMap.OnCameraIdleListener">com.google.android.gms.maps.GoogleMap.OnCameraIdleListener</a> * <a href="/reference/com/google/android/gms/maps/GoogleMap.OnMarkerClickListener">com.google.android.gms.maps.GoogleMap.OnMarkerClickListener</a></para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/clustering/ClusterManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public class ClusterManager : global::Java.Lang.Object, global::Android.Gms.Maps.GoogleMap.IOnCameraIdleListener, global::Android.Gms.Maps.GoogleMap.IOnInfoWindowClickListener, global::Android.Gms.Maps.GoogleMap.IOnMarkerClickListener {
		// Peer-member table shared by every instance. It is built once from the JNI class name and
		// the managed type, resolves the Java class, and caches each method ID under its
		// "name.descriptor" key the first time that key is used. Every __id constant below is such
		// a key, so its text must match the Java method exactly. A wrong name or descriptor is not
		// caught when the class loads; it fails only when that member is first called.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager", typeof (ClusterManager));

		// JNI handle of the Java class, read from the class reference that the peer table
		// resolved. It is internal, static and marked new, so it hides the base member of the same
		// name rather than overriding it.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Gives the Java.Lang.Object base this class's own lookup table, so calls made through
		// base members resolve against the clustering class rather than java.lang.Object. The two
		// attributes only hide the member from debugger views and editor completion.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		// Reports the bound Java class to the base type. The base compares it, together with
		// ThresholdType, against the instance's runtime type when it decides between virtual and
		// nonvirtual dispatch.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		// Always typeof(ClusterManager). An instance of a managed subclass therefore has a runtime
		// type that differs from this value, and that difference is what marks it as a subclass
		// when calls are dispatched.
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Wraps an existing Java instance instead of creating a new one. The runtime uses it when
		// a Java reference to this class first reaches managed code, and transfer says whether the
		// wrapper takes over that reference or leaves the caller owning it.
		protected ClusterManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Delegate for the getMarkerManager callback. It is made on the first request and reused
		// for every later native registration.
		static Delegate? cb_getMarkerManager;
#pragma warning disable 0169
		// Connector named in the Register attribute of MarkerManager. When a managed subclass
		// overrides that property, the runtime calls this while it registers native methods for
		// the subclass's Java wrapper, and binds Java's getMarkerManager to the delegate returned.
		// JNINativeWrapper wraps n_GetMarkerManager so that a managed exception passes through the
		// runtime's unhandled-exception handling instead of unwinding through native frames.
		static Delegate GetGetMarkerManagerHandler ()
		{
			if (cb_getMarkerManager == null)
				cb_getMarkerManager = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMarkerManager);
			return cb_getMarkerManager;
		}

		// Java-to-managed entry point, with the (env, this) to object shape of _JniMarshal_PP_L.
		// It finds the managed peer for native__this without taking ownership, because the JVM
		// owns references passed into a native method. It then reads the virtual property, so a
		// subclass override supplies the value.
		static IntPtr n_GetMarkerManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference. The JVM takes it as the native
			// method's return value and frees it when the frame unwinds, so it is not deleted
			// here.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MarkerManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Returns the marker manager responsible for handling marker clicks.</para>
		/// </summary>
		/// <java-name>
		/// getMarkerManager
		/// </java-name>
		public virtual unsafe global::Com.Google.Maps.Android.Collections.MarkerManager? MarkerManager {
			[global::Android.Runtime.Register ("getMarkerManager", "()Lcom/google/maps/android/collections/MarkerManager;", "GetGetMarkerManagerHandler")]
			get {
				// Lookup key made of the method name and its JNI descriptor: no parameters,
				// returning a MarkerManager object. The peer table turns it into a method ID once
				// and then reuses that ID.
				const string __id = "getMarkerManager.()Lcom/google/maps/android/collections/MarkerManager;";
				try {
					// The peer table dispatches virtually on a plain instance. When this is a
					// managed subclass, it makes a nonvirtual call to this class's Java method
					// instead, so an override that calls base reaches Java rather than looping
					// back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned local reference to GetObject. GetObject
					// releases it after finding the registered managed peer or creating a wrapper,
					// so the caller never sees a raw handle.
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Collections.MarkerManager> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Delegate for the getRenderer callback. The setter keeps its own delegate because Java
		// sees the getter and setter as two separate methods.
		static Delegate? cb_getRenderer;
#pragma warning disable 0169
		// Connector named in the getter's Register attribute. It returns the delegate that the
		// runtime binds when a managed subclass overrides the Renderer getter.
		static Delegate GetGetRendererHandler ()
		{
			if (cb_getRenderer == null)
				cb_getRenderer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderer);
			return cb_getRenderer;
		}

		// Native getRenderer entry. It resolves the managed peer, reads Renderer through virtual
		// dispatch so an override answers, and returns a new local reference that the JVM takes as
		// the result.
		static IntPtr n_GetRenderer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Renderer);
		}

		// Delegate for setRenderer. Its name carries the JNI parameter type, so a method with the
		// same name and another parameter type would get a separate delegate.
		static Delegate? cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		// Supplies the setter callback typed _JniMarshal_PPL_V: the environment, this and one
		// object reference go in, and nothing is returned.
		static Delegate GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler ()
		{
			if (cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ == null)
				cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_);
			return cb_setRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_;
		}

		// Java calls this when setRenderer runs on an object whose Java wrapper belongs to a
		// managed subclass. The assignment below goes through the virtual setter, so the subclass
		// override receives the renderer.
		static void n_SetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_renderer)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The renderer reference is owned by the JVM, so DoNotTransfer leaves it alone.
			// GetObject reuses an existing managed peer if there is one, and otherwise creates a
			// wrapper for the interface.
			global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer? arg0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (native_renderer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Renderer = arg0;
		}

		/// <summary>
		/// <para>Sets the renderer for rendering clusters and cluster items.</para>
		/// </summary>
		/// <java-name>
		/// getRenderer
		/// </java-name>
		public virtual unsafe global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer? Renderer {
			// Binds the getter to Java's getRenderer descriptor and names its connector. Java
			// reaches a managed override of the getter through these three strings.
			[global::Android.Runtime.Register ("getRenderer", "()Lcom/google/maps/android/clustering/view/ClusterRenderer;", "GetGetRendererHandler")]
			get {
				const string __id = "getRenderer.()Lcom/google/maps/android/clustering/view/ClusterRenderer;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.View.IClusterRenderer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// The setter is registered under a different Java name and a one-argument void
			// descriptor, so getter and setter are registered and cached separately.
			[global::Android.Runtime.Register ("setRenderer", "(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V", "GetSetRenderer_Lcom_google_maps_android_clustering_view_ClusterRenderer_Handler")]
			set {
				const string __id = "setRenderer.(Lcom/google/maps/android/clustering/view/ClusterRenderer;)V";
				try {
					// One-slot argument array on the stack. It needs no heap allocation and lives
					// only for this call, which is as long as JNI reads it.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null renderer becomes IntPtr.Zero, which Java receives as null. Any other
					// value is cast to Java.Lang.Object to reach its handle, so a renderer must
					// derive from Java.Lang.Object; a plain C# class that only implements the
					// interface throws InvalidCastException here.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed renderer reachable until the Java call has returned.
					// Without it, the collector could finalize the wrapper and release its handle
					// while Java is still using the argument.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Delegate for the addItem callback, whose Java method takes one object and returns a
		// boolean.
		static Delegate? cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		// Connector for the _JniMarshal_PPL_Z shape: environment, this and one object reference
		// in, boolean out.
		static Delegate GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_addItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Native addItem entry. The item comes in as a plain Java.Lang.Object because the Java
		// type parameter is erased, and the override's boolean result goes straight back to Java.
		static bool n_AddItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_myItem)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Looks up the item without taking ownership. The result is the existing managed peer
			// when the Java item was created from C#, and otherwise a general Java.Lang.Object
			// wrapper.
			global::Java.Lang.Object? myItem = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_myItem, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddItem (myItem);
			return __ret;
		}

		/// <summary>
		/// <para>Adds an item to the ClusterManager, this item needs to be removed/added if position changes. This should be called on a background thread</para>
		/// </summary>
		/// <java-name>
		/// addItem
		/// </java-name>
		[global::Android.Runtime.Register ("addItem", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetAddItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool AddItem (global::Java.Lang.Object? myItem)
		{
			// The descriptor declares a ClusterItem parameter and a boolean result. The object
			// passed in must therefore be a Java instance of a class implementing that interface,
			// even though the C# parameter type is only Java.Lang.Object.
			const string __id = "addItem.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
			// A new local reference is made here instead of passing the item's own handle, and it
			// is released in the finally block below.
			IntPtr native_myItem = global::Android.Runtime.JNIEnv.ToLocalJniHandle (myItem);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_myItem);
				// Returns the boolean that Java's addItem reports, unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Local references are freed on their own only when control returns to Java. On a
				// managed thread that calls AddItem in a loop, say 10,000 times, skipping this
				// delete would leave 10,000 live references and could overflow the thread's local
				// reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_myItem);
				// Holds the managed item until after DeleteLocalRef, so its own handle stays valid
				// for the whole call.
				global::System.GC.KeepAlive (myItem);
			}
		}

		// Delegate for the addItems callback, which takes a java.util.Collection and returns a
		// boolean.
		static Delegate? cb_addItems_Ljava_util_Collection_;
		static Delegate GetAddItems_Ljava_util_Collection_Handler ()
		{
			if (cb_addItems_Ljava_util_Collection_ == null)
				cb_addItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_AddItems_Ljava_util_Collection_);
			return cb_addItems_Ljava_util_Collection_;
		}

		// Native addItems entry. The override sees the Java collection as a managed ICollection,
		// and the JVM keeps ownership of the reference.
		static bool n_AddItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle builds a managed collection wrapper over the Java reference.
			// DoNotTransfer leaves the reference with the JVM, which frees it when this callback
			// returns.
			global::System.Collections.ICollection? items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.AddItems (items);
			return __ret;
		}

		/// <summary>
		/// <para>Adds items to the ClusterManager, these items needs to be removed/added if position changes. This should be called on a background thread</para>
		/// </summary>
		/// <java-name>
		/// addItems
		/// </java-name>
		[global::Android.Runtime.Register ("addItems", "(Ljava/util/Collection;)Z", "GetAddItems_Ljava_util_Collection_Handler")]
		public virtual unsafe bool AddItems (global::System.Collections.ICollection? items)
		{
			// The descriptor names java.util.Collection rather than a typed list, so any managed
			// ICollection is accepted as long as it can be turned into a Java collection
			// reference.
			const string __id = "addItems.(Ljava/util/Collection;)Z";
			// Turns the managed collection into a Java collection reference that the Java method
			// can iterate. The reference is local and belongs to this method.
			IntPtr native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// The boolean comes back from Java's addItems unchanged.
				return __rm;
			} finally {
				// Released in finally, so a Java exception raised during the call, which reaches
				// C# as a managed exception, does not leak the collection reference.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				// Keeps the managed collection reachable until the Java side has finished with the
				// reference made from it.
				global::System.GC.KeepAlive (items);
			}
		}

		// Delegate for the no-argument clearItems callback.
		static Delegate? cb_clearItems;
#pragma warning disable 0169
		// Connector whose delegate has the (env, this) to void shape of _JniMarshal_PP_V.
		static Delegate GetClearItemsHandler ()
		{
			if (cb_clearItems == null)
				cb_clearItems = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearItems);
			return cb_clearItems;
		}

		// Entry from Java for an overridden ClearItems. With no arguments beyond the environment
		// and this, it needs only the peer lookup and the virtual call.
		static void n_ClearItems (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ClearItems ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes all items from the ClusterManager.</para>
		/// </summary>
		/// <java-name>
		/// clearItems
		/// </java-name>
		[global::Android.Runtime.Register ("clearItems", "()V", "GetClearItemsHandler")]
		public virtual unsafe void ClearItems ()
		{
			const string __id = "clearItems.()V";
			try {
				// Passing null for the argument array is valid because the "()V" descriptor takes
				// no parameters. The empty finally block has no references to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for the cluster callback, which takes no arguments and returns nothing.
		static Delegate? cb_cluster;
#pragma warning disable 0169
		// Connector that the runtime uses to bind Java's cluster method to a managed override of
		// Cluster.
		static Delegate GetClusterHandler ()
		{
			if (cb_cluster == null)
				cb_cluster = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Cluster);
			return cb_cluster;
		}

		// Lets a Java call to cluster reach a managed override. Since there are no arguments or
		// result, the callback is only a peer lookup and a dispatch.
		static void n_Cluster (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Cluster ();
		}

		/// <java-name>
		/// cluster
		/// </java-name>
		[global::Android.Runtime.Register ("cluster", "()V", "GetClusterHandler")]
		public virtual unsafe void Cluster ()
		{
			// The Java method name is cluster, with a no-argument void descriptor. This wrapper
			// only forwards, so any work happens in the Java implementation or in a managed
			// override.
			const string __id = "cluster.()V";
			try {
				// Virtual dispatch for a plain instance; for a subclass instance, a nonvirtual
				// call into the Java class, so base.Cluster() inside an override reaches Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for the onCameraIdle callback of the camera-idle listener interface this class
		// implements.
		static Delegate? cb_onCameraIdle;
		static Delegate GetOnCameraIdleHandler ()
		{
			if (cb_onCameraIdle == null)
				cb_onCameraIdle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnCameraIdle);
			return cb_onCameraIdle;
		}

		// Reached when Java invokes onCameraIdle on an object whose wrapper belongs to a managed
		// subclass, for example when that object is registered as the map's camera-idle listener
		// and overrides OnCameraIdle.
		static void n_OnCameraIdle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.OnCameraIdle ();
		}

		/// <java-name>
		/// onCameraIdle
		/// </java-name>
		[global::Android.Runtime.Register ("onCameraIdle", "()V", "GetOnCameraIdleHandler")]
		public virtual unsafe void OnCameraIdle ()
		{
			// This class implements GoogleMap.IOnCameraIdleListener, so the same Java method runs
			// whether the map raises the idle event or C# code calls this member directly.
			const string __id = "onCameraIdle.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Delegate for the onInfoWindowClick callback, which takes a Marker and returns nothing.
		static Delegate? cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		// Native entry for info-window clicks. It converts the marker reference without taking
		// ownership and passes it, possibly null, to the virtual handler.
		static void n_OnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The Marker wrapper is found or created for this callback, while the JNI reference
			// itself stays owned by the JVM.
			global::Android.Gms.Maps.Model.Marker? arg0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.OnInfoWindowClick (arg0);
		}

		/// <summary>
		/// <para>Passes infowindow click events to registered ClusterItem or Cluster click listener</para>
		/// </summary>
		/// <java-name>
		/// onInfoWindowClick
		/// </java-name>
		[global::Android.Runtime.Register ("onInfoWindowClick", "(Lcom/google/android/gms/maps/model/Marker;)V", "GetOnInfoWindowClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe void OnInfoWindowClick (global::Android.Gms.Maps.Model.Marker? marker)
		{
			// The descriptor takes a Marker and returns void, matching
			// GoogleMap.IOnInfoWindowClickListener, which this class implements.
			const string __id = "onInfoWindowClick.(Lcom/google/android/gms/maps/model/Marker;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The marker's own handle is passed directly, without a new local reference, so
				// nothing has to be deleted afterwards. A null marker becomes a Java null.
				__args [0] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed Marker, and with it the handle just passed, alive until Java
				// returns.
				global::System.GC.KeepAlive (marker);
			}
		}

		// Delegate for the onMarkerClick callback, which returns a boolean to the map.
		static Delegate? cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		static Delegate GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler ()
		{
			if (cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ == null)
				cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_);
			return cb_onMarkerClick_Lcom_google_android_gms_maps_model_Marker_;
		}

		// Native onMarkerClick entry. The override's boolean goes back to the map as this
		// listener's answer to the click.
		static bool n_OnMarkerClick_Lcom_google_android_gms_maps_model_Marker_ (IntPtr jnienv, IntPtr native__this, IntPtr native_marker)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Android.Gms.Maps.Model.Marker? arg0 = global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.Marker> (native_marker, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual method, so a subclass can decide whether the click
			// counts as handled.
			bool __ret = __this.OnMarkerClick (arg0);
			return __ret;
		}

		/// <summary>
		/// <para>Passes marker click events to the MarkerManager for handling.</para>
		/// </summary>
		/// <java-name>
		/// onMarkerClick
		/// </java-name>
		[global::Android.Runtime.Register ("onMarkerClick", "(Lcom/google/android/gms/maps/model/Marker;)Z", "GetOnMarkerClick_Lcom_google_android_gms_maps_model_Marker_Handler")]
		public virtual unsafe bool OnMarkerClick (global::Android.Gms.Maps.Model.Marker? marker)
		{
			// Marker argument and boolean result, matching GoogleMap.IOnMarkerClickListener, which
			// this class implements.
			const string __id = "onMarkerClick.(Lcom/google/android/gms/maps/model/Marker;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((marker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) marker).Handle);
				// The result follows the map's marker-click contract: true means the click was
				// consumed and the map's default marker behaviour is skipped, while false lets
				// that behaviour go on.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the marker wrapper alive until the Java call has returned, since only its
				// borrowed handle was passed.
				global::System.GC.KeepAlive (marker);
			}
		}

		// Delegate for the removeItem callback: one ClusterItem in, boolean out.
		static Delegate? cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		static Delegate GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_removeItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Native removeItem entry. Like addItem, it sees the item only as Java.Lang.Object,
		// because the Java type parameter is erased.
		static bool n_RemoveItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer, because the JVM owns the item reference passed to a native method.
			global::Java.Lang.Object? item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveItem (item);
			return __ret;
		}

		/// <summary>
		/// <para>Removes an item from the ClusterManager. This should be called on a background thread</para>
		/// </summary>
		/// <java-name>
		/// removeItem
		/// </java-name>
		[global::Android.Runtime.Register ("removeItem", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetRemoveItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool RemoveItem (global::Java.Lang.Object? item)
		{
			// Same descriptor shape as addItem and updateItem: one ClusterItem parameter and a
			// boolean result.
			const string __id = "removeItem.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
			// Fresh local reference for the item, owned by this call and deleted in finally.
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// Returns Java's boolean for the removal unchanged; no meaning is added on the
				// managed side.
				return __rm;
			} finally {
				// Deleting here keeps repeated RemoveItem calls from a managed loop from piling up
				// local references, which would otherwise stay until the thread returns to Java.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
				global::System.GC.KeepAlive (item);
			}
		}

		// Delegate for the removeItems callback, which takes a Java collection and returns a
		// boolean.
		static Delegate? cb_removeItems_Ljava_util_Collection_;
		static Delegate GetRemoveItems_Ljava_util_Collection_Handler ()
		{
			if (cb_removeItems_Ljava_util_Collection_ == null)
				cb_removeItems_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveItems_Ljava_util_Collection_);
			return cb_removeItems_Ljava_util_Collection_;
		}

		// Native removeItems entry. It exposes the JVM-owned collection to the override as an
		// ICollection.
		static bool n_RemoveItems_Ljava_util_Collection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming collection reference without taking ownership, so the wrapper
			// must not be kept as a long-lived copy of the data once the callback returns.
			global::System.Collections.ICollection? items = global::Android.Runtime.JavaCollection.FromJniHandle (native_items, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveItems (items);
			return __ret;
		}

		/// <summary>
		/// <para>Removes items from the ClusterManager. This should be called on a background thread.</para>
		/// </summary>
		/// <java-name>
		/// removeItems
		/// </java-name>
		[global::Android.Runtime.Register ("removeItems", "(Ljava/util/Collection;)Z", "GetRemoveItems_Ljava_util_Collection_Handler")]
		public virtual unsafe bool RemoveItems (global::System.Collections.ICollection? items)
		{
			// Collection descriptor, as in addItems, so the same ICollection conversion applies.
			const string __id = "removeItems.(Ljava/util/Collection;)Z";
			// Local reference to a Java collection built from the managed one. The Java method
			// reads its elements from that reference.
			IntPtr native_items = global::Android.Runtime.JavaCollection.ToLocalJniHandle (items);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_items);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// Java's boolean result is passed back unchanged.
				return __rm;
			} finally {
				// The collection reference is released even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
				global::System.GC.KeepAlive (items);
			}
		}

		// Delegate for setAnimation, whose only argument is a boolean.
		static Delegate? cb_setAnimation_Z;
#pragma warning disable 0169
		// Connector for the _JniMarshal_PPZ_V shape; the Z marks a boolean parameter after the
		// environment and this.
		static Delegate GetSetAnimation_ZHandler ()
		{
			if (cb_setAnimation_Z == null)
				cb_setAnimation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAnimation_Z);
			return cb_setAnimation_Z;
		}

		// JNI delivers the jboolean already converted to a C# bool, so the override receives it
		// directly.
		static void n_SetAnimation_Z (IntPtr jnienv, IntPtr native__this, bool animate)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetAnimation (animate);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets whether animations are enabled or not.</para>
		/// </summary>
		/// <java-name>
		/// setAnimation
		/// </java-name>
		[global::Android.Runtime.Register ("setAnimation", "(Z)V", "GetSetAnimation_ZHandler")]
		public virtual unsafe void SetAnimation (bool animate)
		{
			const string __id = "setAnimation.(Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue stores the bool as a jboolean. No object reference is involved,
				// so nothing has to be deleted or kept alive, and the finally block is empty.
				__args [0] = new JniArgumentValue (animate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Delegate for setOnClusterClickListener; the long name carries the nested Java interface
		// type from the descriptor.
		static Delegate? cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		static Delegate GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler ()
		{
			if (cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ == null)
				cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_);
			return cb_setOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_;
		}

		// Native entry used when Java calls setOnClusterClickListener on a managed subclass. The
		// listener arrives as a reference owned by the JVM.
		static void n_SetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the existing managed listener when the Java object was created from C#, such
			// as an Implementor. Otherwise it builds the IOnClusterClickListenerInvoker named in
			// the interface's Register attribute.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback that's invoked when a Cluster is tapped. Note: For this listener to function, the ClusterManager must be added as a click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler")]
		public virtual unsafe void SetOnClusterClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener? listener)
		{
			// The $ in the descriptor is JNI's notation for a Java nested type:
			// OnClusterClickListener declared inside ClusterManager.
			const string __id = "setOnClusterClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// As with the renderer, the listener must derive from Java.Lang.Object for this
				// cast. A null listener is passed to Java as null.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener alive until Java returns. Whether Java then holds on
				// to the listener depends on the Java setter, not on this code.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for setOnClusterInfoWindowClickListener.
		static Delegate? cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		static Delegate GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ == null)
				cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_);
			return cb_setOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_;
		}

		// Native entry for the info-window click listener setter on a managed subclass.
		static void n_SetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener to its managed peer, or to an
			// IOnClusterInfoWindowClickListenerInvoker for a listener implemented in Java.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback which will be invoked when an info window attached to a cluster is clicked</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterInfoWindowClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener? listener)
		{
			// Descriptor naming the nested OnClusterInfoWindowClickListener interface, with a void
			// result.
			const string __id = "setOnClusterInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The listener's own handle is passed directly, so no local reference needs
				// cleaning up.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the managed listener for the length of the Java call.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for setOnClusterInfoWindowLongClickListener.
		static Delegate? cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_;
		static Delegate GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler ()
		{
			if (cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ == null)
				cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_);
			return cb_setOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_;
		}

		// Native entry for the long-click listener setter, dispatched to a managed override of
		// SetOnClusterInfoWindowLongClickListener.
		static void n_SetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Uses the long-click invoker when the listener object has no managed peer.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterInfoWindowLongClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback which will be invoked when an info window attached to a cluster is long clicked</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterInfoWindowLongClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V", "GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler")]
		public virtual unsafe void SetOnClusterInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener? listener)
		{
			// Void descriptor with the nested OnClusterInfoWindowLongClickListener parameter.
			const string __id = "setOnClusterInfoWindowLongClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero, so Java receives null rather than a
				// dangling handle.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener reachable until the setter has returned in Java.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for setOnClusterItemClickListener.
		static Delegate? cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		static Delegate GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler ()
		{
			if (cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ == null)
				cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_);
			return cb_setOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_;
		}

		// Native entry for the item-click listener setter on a managed subclass.
		static void n_SetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Picks the registered managed peer, or wraps a Java-implemented listener in
			// IOnClusterItemClickListenerInvoker.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback that's invoked when an individual ClusterItem is tapped. Note: For this listener to function, the ClusterManager must be added as a click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterItemClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener? listener)
		{
			// Item-click listener descriptor; its callback returns a boolean, unlike the
			// info-window ones.
			const string __id = "setOnClusterItemClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast requires a Java.Lang.Object subclass, which both the Invoker and the
				// Implementor types in this class are.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the managed listener alive across the call.
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for setOnClusterItemInfoWindowClickListener.
		static Delegate? cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		static Delegate GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ == null)
				cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_);
			return cb_setOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_;
		}

		// Native entry for the item info-window click listener setter.
		static void n_SetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Falls back to IOnClusterItemInfoWindowClickListenerInvoker when the listener was
			// created in Java.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback which will be invoked when an info window attached to a cluster item is clicked</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterItemInfoWindowClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener? listener)
		{
			// Void descriptor naming the nested OnClusterItemInfoWindowClickListener interface.
			const string __id = "setOnClusterItemInfoWindowClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Borrowed handle, not a new local reference, so the finally block only keeps the
				// listener alive.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for setOnClusterItemInfoWindowLongClickListener.
		static Delegate? cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_;
		static Delegate GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler ()
		{
			if (cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ == null)
				cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_);
			return cb_setOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_;
		}

		// Native entry for the item info-window long-click listener setter.
		static void n_SetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Resolves the listener, using IOnClusterItemInfoWindowLongClickListenerInvoker for
			// objects with no managed peer.
			global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener? listener = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetOnClusterItemInfoWindowLongClickListener (listener);
		}

		/// <summary>
		/// <para>Sets a callback which will be invoked when an info window attached to a cluster item is long clicked</para>
		/// </summary>
		/// <java-name>
		/// setOnClusterItemInfoWindowLongClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V", "GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler")]
		public virtual unsafe void SetOnClusterItemInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener? listener)
		{
			// Last of the six listener setters, all of which share the same marshalling pattern
			// and differ only in the interface type.
			const string __id = "setOnClusterItemInfoWindowLongClickListener.(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		// Delegate for the updateItem callback: one ClusterItem in, boolean out.
		static Delegate? cb_updateItem_Lcom_google_maps_android_clustering_ClusterItem_;
		static Delegate GetUpdateItem_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
		{
			if (cb_updateItem_Lcom_google_maps_android_clustering_ClusterItem_ == null)
				cb_updateItem_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_UpdateItem_Lcom_google_maps_android_clustering_ClusterItem_);
			return cb_updateItem_Lcom_google_maps_android_clustering_ClusterItem_;
		}

		// Native updateItem entry. It hands the erased item to the virtual UpdateItem and returns
		// that override's boolean to Java.
		static bool n_UpdateItem_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			global::Com.Google.Maps.Android.Clustering.ClusterManager __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The item reference stays owned by the JVM, so it is wrapped with DoNotTransfer.
			global::Java.Lang.Object? item = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_item, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateItem (item);
			return __ret;
		}

		/// <summary>
		/// <para>Updates the item in the ClusterManager. the item is removed then added to the ClusterManager. This should be called on a background thread.</para>
		/// </summary>
		/// <java-name>
		/// updateItem
		/// </java-name>
		[global::Android.Runtime.Register ("updateItem", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetUpdateItem_Lcom_google_maps_android_clustering_ClusterItem_Handler")]
		public virtual unsafe bool UpdateItem (global::Java.Lang.Object? item)
		{
			// Same ClusterItem-to-boolean descriptor as addItem and removeItem, so the same rule
			// applies: the argument must implement ClusterItem on the Java side.
			const string __id = "updateItem.(Lcom/google/maps/android/clustering/ClusterItem;)Z";
			// New local reference for the item, released in finally whatever the Java call does.
			IntPtr native_item = global::Android.Runtime.JNIEnv.ToLocalJniHandle (item);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_item);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// Returns the boolean from Java's updateItem unchanged.
				return __rm;
			} finally {
				// Released before returning, so repeated updates from a managed thread do not
				// build up local references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_item);
				global::System.GC.KeepAlive (item);
			}
		}

		// Wraps a Java object implementing the cluster-click listener when no managed peer exists
		// for it; the interface's Register attribute names this type for that purpose.
		// DoNotGenerateAcw is set because the Java interface already exists and needs no Java-side
		// class for this wrapper.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterClickListenerInvoker : global::Java.Lang.Object, IOnClusterClickListener {

			/// <summary>
			/// The invoker's own peer table, keyed to the Java listener interface rather than to
			/// the ClusterManager class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", typeof (IOnClusterClickListenerInvoker));

			/// <summary>
			/// Global reference to the runtime class of the wrapped object, set in the constructor.
			/// Method IDs are resolved against this class rather than the interface.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Class reference for the listener interface itself, used by Validate for the
			/// instanceof check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance runtime class rather than the interface, because the
				// wrapped object may be any class implementing it.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Hides the base GetObject with a version typed to the listener interface. It defers
			/// to the generic lookup, so a registered managed peer is returned instead of a new
			/// wrapper.
			/// </summary>
			public new static IOnClusterClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterClickListener> (handle, transfer);
			}

			/// <summary>
			/// Evaluated as the base constructor's argument, so it runs before any wrapper exists.
			/// A handle to an object that does not implement the interface throws
			/// InvalidCastException naming that object's actual Java class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterClickListener"));
				return handle;
			}

			public IOnClusterClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// because class_ref is used in later calls, possibly on other threads, and the
				// local one is deleted at once.
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Frees the global class reference before the base disposal runs. Zeroing the field
			/// makes a second Dispose skip the delete rather than free the same reference twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// The callback delegate is static, but the method ID beside it is per instance,
			/// because it is resolved against each instance's own runtime class.
			/// </summary>
			static Delegate? cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			IntPtr id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			/// <summary>
			/// Connector named in the interface method's Register attribute together with this
			/// invoker type. The runtime calls it to register onClusterClick for a managed class
			/// implementing the interface, such as IOnClusterClickListenerImplementor below.
			/// </summary>
			static Delegate GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Java calling into a managed implementation: native__this is that implementation's
			/// Java wrapper, so the lookup returns the managed object, and its OnClusterClick
			/// supplies the boolean.
			/// </summary>
			static bool n_OnClusterClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.Maps.Android.Clustering.ICluster? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnClusterClick (p0);
				return __ret;
			}

			/// <summary>
			/// Managed-to-Java direction, used when C# code calls OnClusterClick on a listener that
			/// was created in Java.
			/// </summary>
			public unsafe bool OnClusterClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				// A zero ID means not yet resolved. The first call looks it up on the runtime
				// class, and later calls reuse it.
				if (id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z");
				// Local reference for the cluster argument, deleted in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// CallBooleanMethod on the wrapped handle dispatches virtually, so the Java
					// class's own implementation runs and its answer is returned.
					var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onClusterClick_Lcom_google_maps_android_clustering_Cluster_, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for a cluster click, carrying the cluster and a writable Handled flag that
		// becomes the listener's answer to Java.
		public class ClusterClickEventArgs : global::System.EventArgs {

			/// <summary>
			/// handled sets the starting value of Handled; the Implementor passes true.
			/// </summary>
			public ClusterClickEventArgs (bool handled, global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			/// <summary>
			/// Read after the handlers have run and returned to Java as the onClusterClick result.
			/// A multicast Handler passes the same instance to each subscriber, so the last
			/// subscriber to set it decides the outcome.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Com.Google.Maps.Android.Clustering.ICluster? p0;
			/// <summary>
			/// The clicked cluster as Java passed it, wrapped without ownership transfer; it may be
			/// null and cannot be replaced by handlers.
			/// </summary>
			public global::Com.Google.Maps.Android.Clustering.ICluster? P0 {
				get { return p0; }
			}
		}

		// The mono/ Java class name is the Java-side wrapper class for this managed type. Its
		// onClusterClick is bound, through the interface's connector, to the managed method below.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor")]
		internal sealed class IOnClusterClickListenerImplementor : global::Java.Lang.Object, IOnClusterClickListener {
			/// <summary>
			/// Object reported as the sender to every handler; it is fixed when the constructor
			/// runs.
			/// </summary>
			object sender;

			/// <summary>
			/// Two-phase creation: StartCreateInstance allocates the Java object, and the base
			/// constructor takes over that local reference. The managed peer therefore exists
			/// before the Java constructor runs.
			/// </summary>
			public IOnClusterClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				// Runs the no-argument Java constructor on the object already allocated,
				// completing the pairing of Java object and managed peer.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Public multicast delegate, read on each callback. Adding or removing handlers
			/// changes what later clicks do without re-registering the listener with Java.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterClickEventArgs>? Handler;
			/// <summary>
			/// With no handler attached it returns false, the default bool. Otherwise every handler
			/// runs with one shared EventArgs, and its final Handled value is returned to Java.
			/// </summary>
			public bool OnClusterClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				// Snapshot of the delegate, so a handler removed on another thread between the
				// null check and the call cannot cause a null invocation.
				var __h = Handler;
				if (__h == null)
					return default (bool);
				// Handled starts true, so a subscriber that ignores it consumes the click. A
				// handler that only logs leaves Java receiving true; a handler that sets Handled
				// to false makes this method return false.
				var __e = new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterClickEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True when no handler is attached, in which case a callback on this implementor would
			/// just return false.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Wraps a Java object implementing the cluster info-window click listener when that object
		// has no managed peer.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {

			/// <summary>
			/// Peer table keyed to the OnClusterInfoWindowClickListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", typeof (IOnClusterInfoWindowClickListenerInvoker));

			/// <summary>
			/// Runtime class of the wrapped object, held as a global reference until Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class handle, used only by the type check in Validate.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Per-instance runtime class, as in the cluster-click invoker.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup that prefers an existing managed peer over creating a new invoker.
			/// </summary>
			public new static IOnClusterInfoWindowClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterInfoWindowClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects a handle that is not an instance of the interface before the base
			/// constructor can register a wrapper for it.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// The base constructor receives the handle only after Validate has returned it, and
			/// then the body takes the class reference.
			/// </summary>
			public IOnClusterInfoWindowClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Local class reference turned into a global one for class_ref, then released at
				// once.
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Deletes the global class reference once and then lets the base release the object
			/// handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Static delegate and per-instance method ID, for the same reason as in the
			/// cluster-click invoker.
			/// </summary>
			static Delegate? cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			IntPtr id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			/// <summary>
			/// Connector the runtime uses to bind onClusterInfoWindowClick for managed
			/// implementations of this interface.
			/// </summary>
			static Delegate GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Java-to-managed path: finds the managed implementation and passes it the cluster,
			/// wrapped without taking ownership.
			/// </summary>
			static void n_OnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.Maps.Android.Clustering.ICluster? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnClusterInfoWindowClick (p0);
			}

			/// <summary>
			/// Managed-to-Java path for a listener implemented in Java; nothing is returned.
			/// </summary>
			public unsafe void OnClusterInfoWindowClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				// Resolved once per instance against the wrapped object's runtime class, using a
				// void descriptor.
				if (id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V");
				// Local reference for the cluster, freed in the finally block.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// CallVoidMethod on the wrapped object; any Java exception it raises comes
					// back as a managed exception after the finally block runs.
					global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for a cluster info-window click. It has no Handled flag because the Java
		// callback returns void.
		public class ClusterInfoWindowClickEventArgs : global::System.EventArgs {

			public ClusterInfoWindowClickEventArgs (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				this.p0 = p0;
			}

			global::Com.Google.Maps.Android.Clustering.ICluster? p0;
			/// <summary>
			/// The cluster whose info window was clicked, as received from Java; read-only.
			/// </summary>
			public global::Com.Google.Maps.Android.Clustering.ICluster? P0 {
				get { return p0; }
			}
		}

		// Implementor whose Java-side class forwards onClusterInfoWindowClick into this managed
		// object's Handler.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterInfoWindowClickListener {
			/// <summary>
			/// Sender object passed unchanged to each subscriber.
			/// </summary>
			object sender;

			/// <summary>
			/// Allocates the Java object first and runs its constructor afterwards, so the managed
			/// peer is registered before the constructor runs.
			/// </summary>
			public IOnClusterInfoWindowClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				// Completes construction with the no-argument constructor.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Delegate list read once per callback.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs>? Handler;
			/// <summary>
			/// Handlers run only when at least one is attached. The EventArgs is created inside
			/// that check, so with no subscribers the callback allocates nothing and returns.
			/// </summary>
			public void OnClusterInfoWindowClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterInfoWindowClickEventArgs (p0));
			}

			/// <summary>
			/// Reports whether the Handler list is empty.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Invoker for Java objects implementing the cluster info-window long-click listener
		// without a managed peer.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterInfoWindowLongClickListenerInvoker : global::Java.Lang.Object, IOnClusterInfoWindowLongClickListener {

			/// <summary>
			/// Peer table for the OnClusterInfoWindowLongClickListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener", typeof (IOnClusterInfoWindowLongClickListenerInvoker));

			/// <summary>
			/// Global reference to the wrapped object's class, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Interface class, used for the instanceof check.
			/// </summary>
			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the wrapped object's runtime class, not the interface.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup; an already registered managed listener is returned as is.
			/// </summary>
			public new static IOnClusterInfoWindowLongClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterInfoWindowLongClickListener> (handle, transfer);
			}

			/// <summary>
			/// Throws InvalidCastException with the object's Java class name when the handle does
			/// not implement the long-click interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterInfoWindowLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Validates the handle first, then takes the runtime class of the object it wraps.
			/// </summary>
			public IOnClusterInfoWindowLongClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// Class reference promoted from local to global so it outlives this constructor
				// call.
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Releases the class reference, and zeroing it makes a repeated Dispose skip the
			/// delete.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Shared delegate, with a method ID cached per instance.
			/// </summary>
			static Delegate? cb_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_;
			IntPtr id_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_;
			/// <summary>
			/// Connector for managed implementations of the long-click interface.
			/// </summary>
			static Delegate GetOnClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_Handler ()
			{
				if (cb_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_ == null)
					cb_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_);
				return cb_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_;
			}

			/// <summary>
			/// Delivers a Java long-click callback to the managed implementation.
			/// </summary>
			static void n_OnClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Com.Google.Maps.Android.Clustering.ICluster? p0 = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ICluster> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnClusterInfoWindowLongClick (p0);
			}

			/// <summary>
			/// Calls the Java implementation's onClusterInfoWindowLongClick from C#.
			/// </summary>
			public unsafe void OnClusterInfoWindowLongClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				// Lazily resolved method ID; zero means not looked up yet.
				if (id_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_ == IntPtr.Zero)
					id_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterInfoWindowLongClick", "(Lcom/google/maps/android/clustering/Cluster;)V");
				// Local reference for the argument, released in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Void call on the wrapped object, with no result to marshal back.
					global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for a cluster info-window long click; it has no Handled flag because the
		// callback returns void.
		public class ClusterInfoWindowLongClickEventArgs : global::System.EventArgs {

			public ClusterInfoWindowLongClickEventArgs (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				this.p0 = p0;
			}

			global::Com.Google.Maps.Android.Clustering.ICluster? p0;
			/// <summary>
			/// The long-clicked cluster's info-window owner, as Java passed it.
			/// </summary>
			public global::Com.Google.Maps.Android.Clustering.ICluster? P0 {
				get { return p0; }
			}
		}

		// Implementor whose Java-side class routes onClusterInfoWindowLongClick into Handler.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowLongClickListenerImplementor")]
		internal sealed class IOnClusterInfoWindowLongClickListenerImplementor : global::Java.Lang.Object, IOnClusterInfoWindowLongClickListener {
			object sender;

			/// <summary>
			/// Two-phase Java construction, so the managed peer exists before the Java constructor
			/// runs.
			/// </summary>
			public IOnClusterInfoWindowLongClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterInfoWindowLongClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for long clicks, read once per callback.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterInfoWindowLongClickEventArgs>? Handler;
			/// <summary>
			/// Snapshots Handler and, only if it is non-null, raises it with fresh EventArgs.
			/// </summary>
			public void OnClusterInfoWindowLongClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterInfoWindowLongClickEventArgs (p0));
			}

			/// <summary>
			/// True when no long-click handler is attached.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Invoker for Java objects implementing the cluster item-click listener. Its callback
		// returns a boolean, like the cluster-click one.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemClickListener {

			/// <summary>
			/// Peer table for the OnClusterItemClickListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", typeof (IOnClusterItemClickListenerInvoker));

			/// <summary>
			/// Runtime class of the wrapped listener, held globally until Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the per-instance class used for method lookups.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup that returns an existing managed peer when one is registered.
			/// </summary>
			public new static IOnClusterItemClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterItemClickListener> (handle, transfer);
			}

			/// <summary>
			/// Type check against the item-click interface before any wrapper is created.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemClickListener"));
				return handle;
			}

			/// <summary>
			/// Validates, then stores a global reference to the wrapped object's class.
			/// </summary>
			public IOnClusterItemClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Frees the class reference once and then defers to the base disposal.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Static delegate, with a method ID per instance.
			/// </summary>
			static Delegate? cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			IntPtr id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			/// <summary>
			/// Connector for managed implementations of the item-click interface, such as the
			/// Implementor below.
			/// </summary>
			static Delegate GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Java-to-managed item click. The clicked item is erased to Java.Lang.Object, and the
			/// managed answer is returned to Java.
			/// </summary>
			static bool n_OnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				// The item is wrapped as a general Java.Lang.Object, because the descriptor's
				// ClusterItem type has no typed managed counterpart here.
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				bool __ret = __this.OnClusterItemClick (p0);
				return __ret;
			}

			/// <summary>
			/// Managed-to-Java item click; it returns the Java implementation's boolean.
			/// </summary>
			public unsafe bool OnClusterItemClick (global::Java.Lang.Object? p0)
			{
				// Looked up on first use with the ClusterItem-to-boolean descriptor.
				if (id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z");
				// Local reference for the item, deleted in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					// Virtual boolean call on the wrapped Java listener; its result is returned
					// unchanged.
					var __rm = global::Android.Runtime.JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_onClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
					return __rm;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for an item click, with a writable Handled flag that becomes the boolean
		// returned to Java.
		public class ClusterItemClickEventArgs : global::System.EventArgs {

			public ClusterItemClickEventArgs (bool handled, global::Java.Lang.Object? p0)
			{
				this.handled = handled;
				this.p0 = p0;
			}

			bool handled;
			/// <summary>
			/// Final value after all subscribers is the item-click result; shared by all handlers
			/// in the multicast list.
			/// </summary>
			public bool Handled {
				get { return handled; }
				set { handled = value; }
			}

			global::Java.Lang.Object? p0;
			/// <summary>
			/// The clicked item as an untyped Java object; cast it to the application's item type
			/// to use it.
			/// </summary>
			public global::Java.Lang.Object? P0 {
				get { return p0; }
			}
		}

		// Implementor whose Java-side class forwards onClusterItemClick into Handler.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor")]
		internal sealed class IOnClusterItemClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemClickListener {
			object sender;

			/// <summary>
			/// Same two-phase Java construction as the other implementors.
			/// </summary>
			public IOnClusterItemClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Item-click subscribers, read on each callback.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemClickEventArgs>? Handler;
			/// <summary>
			/// No handler gives false. With handlers, Handled starts true, so a click is consumed
			/// unless some subscriber sets Handled to false last.
			/// </summary>
			public bool OnClusterItemClick (global::Java.Lang.Object? p0)
			{
				var __h = Handler;
				if (__h == null)
					return default (bool);
				// Shared args instance: two handlers setting false then true leave true, which
				// Java receives.
				var __e = new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemClickEventArgs (true, p0);
				__h (sender, __e);
				return __e.Handled;
			}

			/// <summary>
			/// True when no item-click handler remains attached.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Invoker for Java objects implementing the item info-window click listener.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemInfoWindowClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {

			/// <summary>
			/// Peer table for the OnClusterItemInfoWindowClickListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", typeof (IOnClusterItemInfoWindowClickListenerInvoker));

			/// <summary>
			/// Global class reference for method lookups, released in Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Per-instance runtime class.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup preferring an existing managed peer.
			/// </summary>
			public new static IOnClusterItemInfoWindowClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterItemInfoWindowClickListener> (handle, transfer);
			}

			/// <summary>
			/// Rejects handles that do not implement the item info-window click interface.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowClickListener"));
				return handle;
			}

			/// <summary>
			/// Validates, then takes and globalizes the wrapped object's class.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Releases the class reference once, then the base handle.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Static delegate and per-instance method ID.
			/// </summary>
			static Delegate? cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			IntPtr id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			/// <summary>
			/// Connector for managed implementations of this interface.
			/// </summary>
			static Delegate GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Java-to-managed delivery of an item info-window click, with the item erased to
			/// Java.Lang.Object.
			/// </summary>
			static void n_OnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnClusterItemInfoWindowClick (p0);
			}

			/// <summary>
			/// Managed-to-Java call on a Java-implemented listener; returns nothing.
			/// </summary>
			public unsafe void OnClusterItemInfoWindowClick (global::Java.Lang.Object? p0)
			{
				// Method ID resolved on the first call with a void descriptor.
				if (id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
				// Local reference for the item, released in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for an item info-window click; it has no Handled flag because the callback is
		// void.
		public class ClusterItemInfoWindowClickEventArgs : global::System.EventArgs {

			public ClusterItemInfoWindowClickEventArgs (global::Java.Lang.Object? p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Object? p0;
			/// <summary>
			/// The item whose info window was clicked, untyped.
			/// </summary>
			public global::Java.Lang.Object? P0 {
				get { return p0; }
			}
		}

		// Implementor routing onClusterItemInfoWindowClick into Handler.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor")]
		internal sealed class IOnClusterItemInfoWindowClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemInfoWindowClickListener {
			object sender;

			/// <summary>
			/// Allocates the Java object, takes over its reference, then runs the constructor.
			/// </summary>
			public IOnClusterItemInfoWindowClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Subscribers for item info-window clicks.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs>? Handler;
			/// <summary>
			/// Raises Handler only when it is non-null, creating the args inside the check.
			/// </summary>
			public void OnClusterItemInfoWindowClick (global::Java.Lang.Object? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemInfoWindowClickEventArgs (p0));
			}

			/// <summary>
			/// Reports whether any subscriber remains.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		// Invoker for Java objects implementing the item info-window long-click listener.
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener", DoNotGenerateAcw=true)]
		internal class IOnClusterItemInfoWindowLongClickListenerInvoker : global::Java.Lang.Object, IOnClusterItemInfoWindowLongClickListener {

			/// <summary>
			/// Peer table for the OnClusterItemInfoWindowLongClickListener interface.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener", typeof (IOnClusterItemInfoWindowLongClickListenerInvoker));

			/// <summary>
			/// Wrapped object's class, held globally until Dispose.
			/// </summary>
			IntPtr class_ref;

			static IntPtr java_class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Per-instance class used for method lookups.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Typed lookup returning an existing managed peer when present.
			/// </summary>
			public new static IOnClusterItemInfoWindowLongClickListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnClusterItemInfoWindowLongClickListener> (handle, transfer);
			}

			/// <summary>
			/// Instanceof check that throws before the base constructor registers a wrapper.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.clustering.ClusterManager.OnClusterItemInfoWindowLongClickListener"));
				return handle;
			}

			/// <summary>
			/// Validates, then stores the global class reference.
			/// </summary>
			public IOnClusterItemInfoWindowLongClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr jclass = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (jclass);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (jclass);
			}

			/// <summary>
			/// Deletes the global class reference only while it is non-zero, then disposes the
			/// base.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (class_ref != IntPtr.Zero)
					global::Android.Runtime.JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Static delegate, with a method ID per instance.
			/// </summary>
			static Delegate? cb_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_;
			IntPtr id_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_;
			/// <summary>
			/// Connector used to bind onClusterItemInfoWindowLongClick for managed implementations.
			/// </summary>
			static Delegate GetOnClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_Handler ()
			{
				if (cb_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_ == null)
					cb_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_);
				return cb_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_;
			}

			/// <summary>
			/// Delivers a Java item info-window long click to the managed implementation.
			/// </summary>
			static void n_OnClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
				global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
				__this.OnClusterItemInfoWindowLongClick (p0);
			}

			/// <summary>
			/// Forwards a managed call to the Java listener's onClusterItemInfoWindowLongClick.
			/// </summary>
			public unsafe void OnClusterItemInfoWindowLongClick (global::Java.Lang.Object? p0)
			{
				// Resolved on first use against the runtime class.
				if (id_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_ == IntPtr.Zero)
					id_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_ = global::Android.Runtime.JNIEnv.GetMethodID (class_ref, "onClusterItemInfoWindowLongClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V");
				// Local reference for the item, freed in finally.
				IntPtr native_p0 = global::Android.Runtime.JNIEnv.ToLocalJniHandle (p0);
				try {
					JValue* __args = stackalloc JValue [1];
					__args [0] = new JValue (native_p0);
					global::Android.Runtime.JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

		}
		// Event data for an item info-window long click; there is no Handled flag since the
		// callback is void.
		public class ClusterItemInfoWindowLongClickEventArgs : global::System.EventArgs {

			public ClusterItemInfoWindowLongClickEventArgs (global::Java.Lang.Object? p0)
			{
				this.p0 = p0;
			}

			global::Java.Lang.Object? p0;
			/// <summary>
			/// The long-clicked item as an untyped Java object.
			/// </summary>
			public global::Java.Lang.Object? P0 {
				get { return p0; }
			}
		}

		// Implementor routing onClusterItemInfoWindowLongClick into Handler.
		[global::Android.Runtime.Register ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowLongClickListenerImplementor")]
		internal sealed class IOnClusterItemInfoWindowLongClickListenerImplementor : global::Java.Lang.Object, IOnClusterItemInfoWindowLongClickListener {
			object sender;

			/// <summary>
			/// Two-phase creation, so the managed peer exists before the Java constructor runs.
			/// </summary>
			public IOnClusterItemInfoWindowLongClickListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/google/maps/android/clustering/ClusterManager_OnClusterItemInfoWindowLongClickListenerImplementor", "()V"),
					global::Android.Runtime.JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Long-click subscribers for items.
			/// </summary>
			public global::System.EventHandler<global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemInfoWindowLongClickEventArgs>? Handler;
			/// <summary>
			/// Snapshots Handler; with no subscribers the callback returns without allocating.
			/// </summary>
			public void OnClusterItemInfoWindowLongClick (global::Java.Lang.Object? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Maps.Android.Clustering.ClusterManager.ClusterItemInfoWindowLongClickEventArgs (p0));
			}

			/// <summary>
			/// True when no item long-click handler is attached.
			/// </summary>
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		/// <summary>
		/// <para>ClusterManagers use this callback when a Cluster is clicked.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when cluster clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterClick", "(Lcom/google/maps/android/clustering/Cluster;)Z", "GetOnClusterClick_Lcom_google_maps_android_clustering_Cluster_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterClickListenerInvoker, GoogleMapsUtil")]
			bool OnClusterClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0);

		}
		/// <summary>
		/// <para>ClusterManagers use this callback when a Cluster info window is clicked. Note: For this listener to function, the ClusterManager must be added as a info window click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterInfoWindowClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when cluster info window clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterInfoWindowClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterInfoWindowClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowClick_Lcom_google_maps_android_clustering_Cluster_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowClickListenerInvoker, GoogleMapsUtil")]
			void OnClusterInfoWindowClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0);

		}
		/// <summary>
		/// <para>ClusterManagers use this callback when a Cluster info window is long clicked. Note: For this listener to function, the ClusterManager must be added as a info window long click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterInfoWindowLongClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when cluster info window long clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterInfoWindowLongClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterInfoWindowLongClick", "(Lcom/google/maps/android/clustering/Cluster;)V", "GetOnClusterInfoWindowLongClick_Lcom_google_maps_android_clustering_Cluster_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterInfoWindowLongClickListenerInvoker, GoogleMapsUtil")]
			void OnClusterInfoWindowLongClick (global::Com.Google.Maps.Android.Clustering.ICluster? p0);

		}
		/// <summary>
		/// <para>ClusterManagers use this callback when a ClusterItem is clicked.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterItemClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when cluster item clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterItemClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterItemClick", "(Lcom/google/maps/android/clustering/ClusterItem;)Z", "GetOnClusterItemClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemClickListenerInvoker, GoogleMapsUtil")]
			bool OnClusterItemClick (global::Java.Lang.Object? p0);

		}
		/// <summary>
		/// <para>ClusterManagers use this callback when a ClusterItem info window is clicked. Note: For this listener to function, the ClusterManager must be added as a info window click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterItemInfoWindowClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when ClusterItem info window clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterItemInfoWindowClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterItemInfoWindowClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowClickListenerInvoker, GoogleMapsUtil")]
			void OnClusterItemInfoWindowClick (global::Java.Lang.Object? p0);

		}
		/// <summary>
		/// <para>ClusterManagers use this callback when a ClusterItem info window is long clicked. Note: For this listener to function, the ClusterManager must be added as a info window long click listener to the map.</para>
		/// </summary>
		/// <java-name>
		/// com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener
		/// </java-name>
		[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener", "", "Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowLongClickListenerInvoker")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
		public interface IOnClusterItemInfoWindowLongClickListener : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
		{

			/// <summary>
			/// <para>Called when ClusterItem info window long clicked</para>
			/// </summary>
			/// <java-name>
			/// onClusterItemInfoWindowLongClick
			/// </java-name>
			[global::Android.Runtime.Register ("onClusterItemInfoWindowLongClick", "(Lcom/google/maps/android/clustering/ClusterItem;)V", "GetOnClusterItemInfoWindowLongClick_Lcom_google_maps_android_clustering_ClusterItem_Handler:Com.Google.Maps.Android.Clustering.ClusterManager/IOnClusterItemInfoWindowLongClickListenerInvoker, GoogleMapsUtil")]
			void OnClusterItemInfoWindowLongClick (global::Java.Lang.Object? p0);

		}
	}
}
