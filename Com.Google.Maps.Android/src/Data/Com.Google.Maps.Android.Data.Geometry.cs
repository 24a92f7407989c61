/*
 * Declares the C# view of the Java Geometry interface, whose only member reports a geometry's type
 * as a string.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data {

	[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", "", "Com.Google.Maps.Android.Data.IGeometryInvoker")]
	public interface IGeometry : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter is marked for Java's getGeometryType with signature ()Ljava/lang/String;, so
		/// the value comes back as a C# string.
		/// </summary>
		string GeometryType {
			[global::Android.Runtime.Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Com.Google.Maps.Android.Data.IGeometryInvoker, GoogleMapsUtil")] get;
		}

	}
}
