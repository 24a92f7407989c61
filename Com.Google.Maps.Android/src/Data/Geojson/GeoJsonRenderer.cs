/*
 * Exposes the Java GeoJsonRenderer class to C# and lets C# subclasses override its methods. Calls
 * made from C# go to Java through JNI: each is looked up by a "name.signature" key in the shared
 * _members table. Calls made from Java into a method that a managed subclass overrides come back
 * through the static n_ callbacks, which find the managed wrapper and call the public virtual
 * method. Each Get…Handler connector, named in a Register attribute, builds its callback delegate
 * the first time it is called and caches it in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Google.Maps.Android.Data.Geojson
{
	/// <summary>
	/// C# bindings for Google's maps-utils GeoJsonRenderer public class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/maps/android/data/geojson/GeoJsonRenderer", DoNotGenerateAcw = true)]
	public class GeoJsonRenderer : global::Com.Google.Maps.Android.Data.Renderer, global::Java.Util.IObserver
	{

		/// <summary>
		/// All class handles and method lookups below go through this one table, which ties the JNI
		/// class name to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/geojson/GeoJsonRenderer", typeof(GeoJsonRenderer));

		/// <summary>
		/// Declared new so that code using this type gets this class's JNI reference rather than
		/// the one inherited from Renderer.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes instance calls resolve methods against this
			// Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the runtime the JNI class reference for this binding type, so it can tell this
			// type apart from managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass; both come from the same peer table, so
			// they always describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer decides whether this
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected GeoJsonRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until the runtime first asks for the addFeature connector.
		/// </summary>
		static Delegate? cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
#pragma warning disable 0169
		static Delegate GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			// The ??= builds the delegate only once. CreateDelegate wraps the callback so that a
			// managed exception does not unwind straight through native JNI frames.
			return cb_addFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_));
		}
		/// <summary>
		/// Runs when Java calls addFeature on an object whose managed subclass overrides
		/// AddFeature. The arguments are the JNI environment, the Java this, and the feature
		/// reference.
		/// </summary>
		static void n_AddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			// DoNotTransfer is used because these references belong to the calling JNI frame. The
			// ! assumes a managed peer exists for native__this.
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This yields null when Java passed a null feature, and the override receives that
			// null.
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature? feature = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.AddFeature (feature);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("addFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetAddFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void AddFeature (global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature? feature)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null feature becomes IntPtr.Zero, so Java receives null rather than failing
				// here.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				// If the caller's runtime type is a managed subclass, the peer table dispatches
				// non-virtually. A subclass override that calls base.AddFeature therefore reaches
				// the Java implementation and does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addFeature.(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", this, __args);
			} finally {
				// Only the raw handle sits in __args. Without this call, feature could be
				// collected and its Java reference released while the Java method is still using
				// it.
				GC.KeepAlive (feature);
			}
		}

		static Delegate? cb_addLayerToMap;
#pragma warning disable 0169
		static Delegate GetAddLayerToMapHandler ()
		{
			// A _JniMarshal_PP_V delegate is used because addLayerToMap takes no arguments beyond
			// the environment and this.
			return cb_addLayerToMap ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_AddLayerToMap));
		}

		static void n_AddLayerToMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddLayerToMap ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public virtual unsafe void AddLayerToMap ()
		{
			try {
				// Passing null for the arguments matches the "()V" signature, which has no
				// parameters.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addLayerToMap.()V", this, null);
			} finally {
			}
		}

		static Delegate? cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_;
#pragma warning disable 0169
		static Delegate GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler ()
		{
			// Same lazy caching as the addFeature connector, with its own static slot.
			return cb_removeFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_));
		}

		static void n_RemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_ (IntPtr jnienv, IntPtr native__this, IntPtr native_feature)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The feature may be null when Java passes null; the override gets it unchanged.
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature? feature = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature> (native_feature, JniHandleOwnership.DoNotTransfer);
			__this.RemoveFeature (feature);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("removeFeature", "(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", "GetRemoveFeature_Lcom_google_maps_android_data_geojson_GeoJsonFeature_Handler")]
		public virtual unsafe void RemoveFeature (global::Com.Google.Maps.Android.Data.Geojson.GeoJsonFeature? feature)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is passed as IntPtr.Zero, as in AddFeature.
				__args [0] = new JniArgumentValue ((feature == null) ? IntPtr.Zero : ((global::Java.Lang.Object) feature).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeFeature.(Lcom/google/maps/android/data/geojson/GeoJsonFeature;)V", this, __args);
			} finally {
				// Keeps the feature alive until removeFeature has returned on the Java side.
				GC.KeepAlive (feature);
			}
		}

		static Delegate? cb_removeLayerFromMap;
#pragma warning disable 0169
		static Delegate GetRemoveLayerFromMapHandler ()
		{
			// Built once and reused for every later lookup of this connector.
			return cb_removeLayerFromMap ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_RemoveLayerFromMap));
		}

		static void n_RemoveLayerFromMap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveLayerFromMap ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("removeLayerFromMap", "()V", "GetRemoveLayerFromMapHandler")]
		public virtual unsafe void RemoveLayerFromMap ()
		{
			try {
				// No argument buffer is needed for this parameterless Java call.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeLayerFromMap.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Backs the java.util.Observer update method that this class implements through IObserver.
		/// </summary>
		static Delegate? cb_update_Ljava_util_Observable_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler ()
		{
			return cb_update_Ljava_util_Observable_Ljava_lang_Object_ ??= global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_Update_Ljava_util_Observable_Ljava_lang_Object_));
		}

		/// <summary>
		/// Runs when Java delivers an observer notification to a managed override. Either the
		/// observable or the data reference can be null.
		/// </summary>
		static void n_Update_Ljava_util_Observable_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_observable, IntPtr native_data)
		{
			global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer __this = global::Java.Lang.Object.GetObject<global::Com.Google.Maps.Android.Data.Geojson.GeoJsonRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Observable? observable = global::Java.Lang.Object.GetObject<global::Java.Util.Observable> (native_observable, JniHandleOwnership.DoNotTransfer);
			// The data is typed as Java.Lang.Object because the Java signature accepts any object.
			global::Java.Lang.Object? data = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Update (observable, data);
		}
#pragma warning restore 0169

		[global::Android.Runtime.RegisterAttribute ("update", "(Ljava/util/Observable;Ljava/lang/Object;)V", "GetUpdate_Ljava_util_Observable_Ljava_lang_Object_Handler")]
		public virtual unsafe void Update (global::Java.Util.Observable? observable, global::Java.Lang.Object? data)
		{
			try {
				// There are two slots, ordered to match the signature: the observable at index 0
				// and the data at index 1.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((observable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observable).Handle);
				__args [1] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Ljava/util/Observable;Ljava/lang/Object;)V", this, __args);
			} finally {
				// Both wrappers are kept alive, because the Java side holds only their raw handles
				// during the call.
				GC.KeepAlive (observable);
				GC.KeepAlive (data);
			}
		}

	}
}
