/*
 * Declares the C# view of a Java polygon geometry, which adds two coordinate getters to the
 * IGeometry contract.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	[global::Android.Runtime.Register ("com/google/maps/android/data/DataPolygon", "", "Com.Google.Maps.Android.Data.IDataPolygonInvoker")]
	public interface IDataPolygon : global::Com.Google.Maps.Android.Data.IGeometry {

		/// <summary>
		/// One list of LatLng for each inner boundary, so an empty outer list means the polygon has
		/// no inner boundaries.
		/// </summary>
		global::System.Collections.Generic.IList<IList<global::Android.Gms.Maps.Model.LatLng>> InnerBoundaryCoordinates {
			[global::Android.Runtime.Register ("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtil")] get;
		}

		/// <summary>
		/// A single flat list of LatLng for the outer boundary; the JNI return type is a plain
		/// java.util.List.
		/// </summary>
		global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng> OuterBoundaryCoordinates {
			[global::Android.Runtime.Register ("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtil")] get;
		}

	}
}
