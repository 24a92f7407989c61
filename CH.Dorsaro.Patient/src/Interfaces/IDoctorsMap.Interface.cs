/*
 * Binding of the Java interface of the doctors map controller: its markers, camera, icons and info
 * panel, the dismiss-next-camera-move flag, marker bitmaps and cluster-item taps. IDoctorsMapInvoker
 * (IDoctorsMap.cs) makes the calls to a Java object that implements it.
 */
using System;
using Android.Runtime;

namespace CH.Dorsaro.Patient.Interfaces
{
	/// <summary>
	/// The empty second argument and the invoker type named third let the runtime wrap a Java
	/// reference that is only known by this interface, so calls on it reach the Java object instead
	/// of a managed implementation.
	/// </summary>
	[Register ("ch/dorsaro/patient/interfaces/IDoctorsMap", "", "CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker")]
	public interface IDoctorsMap : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Each Register gives the Java method name, its JNI signature and a "handler : invoker
		/// type, assembly" connector; here "()L...Marker;" means no arguments and a Maps Marker
		/// result.
		/// </summary>
		global::Android.Gms.Maps.Model.Marker CityCenterMarker {
			[Register ("getCityCenterMarker", "()Lcom/google/android/gms/maps/model/Marker;", "GetGetCityCenterMarkerHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		global::Android.Gms.Maps.Model.CameraPosition CurrentCameraPosition {
			[Register ("getCurrentCameraPosition", "()Lcom/google/android/gms/maps/model/CameraPosition;", "GetGetCurrentCameraPositionHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// One property covers two Java methods: isDismissNextCameraMove ("()Z", returns a Java
		/// boolean) backs the getter and setDismissNextCameraMove ("(Z)V", takes one, returns
		/// nothing) backs the setter.
		/// </summary>
		bool DismissNextCameraMove {
			[Register ("isDismissNextCameraMove", "()Z", "GetIsDismissNextCameraMoveHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
			[Register ("setDismissNextCameraMove", "(Z)V", "GetSetDismissNextCameraMove_ZHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] set;
		}

		global::Android.Widget.LinearLayout DoctorInfoDisplayLayout {
			[Register ("getDoctorInfoDisplayLayout", "()Landroid/widget/LinearLayout;", "GetGetDoctorInfoDisplayLayoutHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// Java declares a raw java.util.List ("()Ljava/util/List;"); the managed side types it as
		/// a list of DigitalMapMarker, so its elements are expected to be instances of that Java
		/// class.
		/// </summary>
		global::System.Collections.Generic.IList<global::CH.Dorsaro.Patient.Models.DigitalMapMarker> DoctorsDigitalMapMarkers {
			[Register ("getDoctorsDigitalMapMarkers", "()Ljava/util/List;", "GetGetDoctorsDigitalMapMarkersHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// Only the Java getter is bound, so managed code can read this flag but not set it.
		/// </summary>
		bool IsMapsOperationInProgress {
			[Register ("isMapsOperationInProgress", "()Z", "GetIsMapsOperationInProgressHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// The big icon comes back as a plain Bitmap, while the small icon below is a Maps
		/// BitmapDescriptor, so the two are not interchangeable without conversion.
		/// </summary>
		global::Android.Graphics.Bitmap MapMarkerSingleBigIcon {
			[Register ("getMapMarkerSingleBigIcon", "()Landroid/graphics/Bitmap;", "GetGetMapMarkerSingleBigIconHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		global::Android.Gms.Maps.Model.BitmapDescriptor MapMarkerSingleSmallIcon {
			[Register ("getMapMarkerSingleSmallIcon", "()Lcom/google/android/gms/maps/model/BitmapDescriptor;", "GetGetMapMarkerSingleSmallIconHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")] get;
		}

		/// <summary>
		/// The Java name is "ClusterItemClick" exactly as written; it takes any java.lang.Object
		/// and returns a Java boolean.
		/// </summary>
		[Register ("ClusterItemClick", "(Ljava/lang/Object;)Z", "GetClusterItemClick_Ljava_lang_Object_Handler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")]
		bool ClusterItemClick (global::Java.Lang.Object p0);

		/// <summary>
		/// This and the two methods below share the shape "(I)Landroid/graphics/Bitmap;": one int
		/// in, one Bitmap out.
		/// </summary>
		[Register ("createBigDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateBigDrawableForMarker_IHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")]
		global::Android.Graphics.Bitmap CreateBigDrawableForMarker (int p0);

		[Register ("createClusterDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateClusterDrawableForMarker_IHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")]
		global::Android.Graphics.Bitmap CreateClusterDrawableForMarker (int p0);

		[Register ("createDrawableForMarker", "(I)Landroid/graphics/Bitmap;", "GetCreateDrawableForMarker_IHandler:CH.Dorsaro.Patient.Interfaces.IDoctorsMapInvoker, Dorsaro.Droid.Patients")]
		global::Android.Graphics.Bitmap CreateDrawableForMarker (int p0);
	}
}
