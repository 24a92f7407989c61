/*
 * Describes a map item as Java sees it: a LatLng position, title and snippet text, and a z-index,
 * each read through a Java getter registered on the interface. A Java object that has no managed
 * class of its own is reached through the IClusterItemInvoker type named in the registration.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Clustering {

	[global::Android.Runtime.Register ("com/google/maps/android/clustering/ClusterItem", "", "Com.Google.Maps.Android.Clustering.IClusterItemInvoker")]
	public interface IClusterItem : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		global::Android.Gms.Maps.Model.LatLng Position {
			[global::Android.Runtime.Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtil")] get;
		}

		string Snippet {
			[global::Android.Runtime.Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtil")] get;
		}

		string Title {
			[global::Android.Runtime.Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtil")] get;
		}

		/// <summary>
		/// Unlike the other properties, this one is typed as a boxed Java Float rather than a C#
		/// float, so it comes back as a Java object reference and not as a plain value.
		/// </summary>
		global::Java.Lang.Float ZIndex {
			[global::Android.Runtime.Register ("getZIndex", "()Ljava/lang/Float;", "GetGetZIndexHandler:Com.Google.Maps.Android.Clustering.IClusterItemInvoker, GoogleMapsUtil")] get;
		}

	}
}
