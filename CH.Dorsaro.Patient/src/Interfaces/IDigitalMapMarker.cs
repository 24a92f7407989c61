/*
 * Binding of the Java interface of a doctors map marker: its icons, data, position, texts and
 * z-index; IDigitalMapMarkerInvoker makes the calls to a Java object that implements it.
 */
using System;
using Android.Runtime;

namespace CH.Dorsaro.Patient.Interfaces
{
	/// <summary>
	/// The third argument names IDigitalMapMarkerInvoker as the type that wraps a Java object
	/// implementing this interface.
	/// </summary>
	[Register ("ch/dorsaro/patient/interfaces/IDigitalMapMarker", "", "CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker")]
	public interface IDigitalMapMarker : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each accessor's third Register string names the invoker handler through which Java
		/// reaches a managed implementation of getIcon or setIcon.
		/// </summary>
		global::Android.Gms.Maps.Model.BitmapDescriptor Icon {
			[Register ("getIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;", "GetGetIconHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setIcon", "(Lcom/google/android/gms/maps/model/BitmapDescriptor;)V", "GetSetIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_Handler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] set;
		}

		/// <summary>
		/// Only getMarkerData is bound, so the managed side can read the marker data but not
		/// replace it.
		/// </summary>
		global::CH.Dorsaro.Patient.Models.MarkerData MarkerData {
			[Register ("getMarkerData", "()Lch/dorsaro/patient/models/MarkerData;", "GetGetMarkerDataHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// A second icon beside Icon, with its own getter and setter pair.
		/// </summary>
		global::Android.Gms.Maps.Model.BitmapDescriptor ScaledSmallIcon {
			[Register ("getScaledSmallIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;", "GetGetScaledSmallIconHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setScaledSmallIcon", "(Lcom/google/android/gms/maps/model/BitmapDescriptor;)V", "GetSetScaledSmallIcon_Lcom_google_android_gms_maps_model_BitmapDescriptor_Handler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] set;
		}

		/// <summary>
		/// Read-only: no setter is bound, so the position cannot be moved through this interface.
		/// </summary>
		global::Android.Gms.Maps.Model.LatLng Position {
			[Register ("getPosition", "()Lcom/google/android/gms/maps/model/LatLng;", "GetGetPositionHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// Snippet, like Title below, is a read-only string copied from the Java object.
		/// </summary>
		string Snippet {
			[Register ("getSnippet", "()Ljava/lang/String;", "GetGetSnippetHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
		}

		string Title {
			[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// Typed as a boxed Java Float, an object reference, so unlike a plain float it can come
		/// back null.
		/// </summary>
		global::Java.Lang.Float ZIndex {
			[Register ("getZIndex", "()Ljava/lang/Float;", "GetGetZIndexHandler:CH.Dorsaro.Patient.Interfaces.IDigitalMapMarkerInvoker, Dorsaro.Droid.Patients")] get;
		}
	}
}
