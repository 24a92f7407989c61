/*
 * Declares a C# interface mirroring a Java renderer interface from the Maps utility library, so C#
 * code can call a Java renderer object or implement one. Each member carries a Register attribute
 * that ties it to a Java method name and JNI signature. The attribute also names a handler on the
 * invoker class in the GoogleMapsUtil assembly. The interface holds no state; every behaviour
 * lives in the Java object or the managed class behind it.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Clustering.View {

	/// <summary>
	/// The empty second argument gives the interface no JNI signature of its own, and the third
	/// names the invoker type used to wrap a Java object as this interface. JavaTypeParameters
	/// records the Java bound T extends ClusterItem, which the non-generic C# interface does not
	/// carry.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/clustering/view/ClusterRenderer", "", "Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface IClusterRenderer : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[global::Android.Runtime.Register ("getClusterTextAppearance", "(I)I", "GetGetClusterTextAppearance_IHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		int GetClusterTextAppearance (int p0);

		[global::Android.Runtime.Register ("getColor", "(I)I", "GetGetColor_IHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		int GetColor (int p0);

		// ()V takes and returns nothing, as does OnRemove below, so any effect of these calls
		// happens only inside the implementation.
		[global::Android.Runtime.Register ("onAdd", "()V", "GetOnAddHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void OnAdd ();

		// The Java parameter is a java.util.Set, exposed as a non-generic ICollection because T is
		// not carried into C#, so the compiler does not check the element type a caller passes.
		[global::Android.Runtime.Register ("onClustersChanged", "(Ljava/util/Set;)V", "GetOnClustersChanged_Ljava_util_Set_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void OnClustersChanged (global::System.Collections.ICollection p0);

		[global::Android.Runtime.Register ("onRemove", "()V", "GetOnRemoveHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void OnRemove ();

		// (Z)V maps the C# bool onto a Java boolean.
		[global::Android.Runtime.Register ("setAnimation", "(Z)V", "GetSetAnimation_ZHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetAnimation (bool p0);

		// (J)V takes a Java long, so the whole 64-bit range of a C# long can be passed.
		[global::Android.Runtime.Register ("setAnimationDuration", "(J)V", "GetSetAnimationDuration_JHandler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetAnimationDuration (long p0);

		// Each listener setter takes a nested listener interface of ClusterManager, and the JNI
		// signature spells it ClusterManager$Name, where the $ marks a Java nested type.
		[global::Android.Runtime.Register ("setOnClusterClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterClickListener;)V", "GetSetOnClusterClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterClickListener p0);

		[global::Android.Runtime.Register ("setOnClusterInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowClickListener;)V", "GetSetOnClusterInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowClickListener p0);

		// The long-click setters take a different listener type from the plain click setters, so
		// one object can serve both only if it implements both interfaces.
		[global::Android.Runtime.Register ("setOnClusterInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterInfoWindowLongClickListener;)V", "GetSetOnClusterInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterInfoWindowLongClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterInfoWindowLongClickListener p0);

		// The ClusterItem setters mirror the Cluster setters above but take the item-level
		// listener interfaces.
		[global::Android.Runtime.Register ("setOnClusterItemClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemClickListener;)V", "GetSetOnClusterItemClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterItemClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemClickListener p0);

		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowClickListener;)V", "GetSetOnClusterItemInfoWindowClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterItemInfoWindowClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowClickListener p0);

		[global::Android.Runtime.Register ("setOnClusterItemInfoWindowLongClickListener", "(Lcom/google/maps/android/clustering/ClusterManager$OnClusterItemInfoWindowLongClickListener;)V", "GetSetOnClusterItemInfoWindowLongClickListener_Lcom_google_maps_android_clustering_ClusterManager_OnClusterItemInfoWindowLongClickListener_Handler:Com.Google.Maps.Android.Clustering.View.IClusterRendererInvoker, GoogleMapsUtil")]
		void SetOnClusterItemInfoWindowLongClickListener (global::Com.Google.Maps.Android.Clustering.ClusterManager.IOnClusterItemInfoWindowLongClickListener p0);

	}
}
