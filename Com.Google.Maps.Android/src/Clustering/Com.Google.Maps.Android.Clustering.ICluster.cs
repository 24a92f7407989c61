/*
 * Exposes a Java cluster object to managed code; its single member reads the item count through
 * Java's getSize, and the registration names IClusterInvoker for Java objects without a managed
 * class.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Clustering {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/Cluster", "", "Com.Google.Maps.Android.Clustering.IClusterInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.google.maps.android.clustering.ClusterItem"})]
	public interface ICluster : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// The Java type is generic over its items, but this managed interface is not, so the count
		// is the only thing it offers.
		int Size {
			[global::Android.Runtime.Register ("getSize", "()I", "GetGetSizeHandler:Com.Google.Maps.Android.Clustering.IClusterInvoker, GoogleMapsUtil")] get;
		}

	}
}
