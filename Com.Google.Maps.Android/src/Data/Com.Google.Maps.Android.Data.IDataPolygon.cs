/*
 * Gives managed code a proxy for any Java object implementing
 * com.google.maps.android.data.DataPolygon. Construction first checks that the handle is an
 * instance of DataPolygon, then keeps a global reference to the object's actual Java class. Method
 * ids are looked up on that class on first use and cached per instance. Each property makes a
 * virtual call when the object is exactly this invoker type and a non-virtual call through
 * ThresholdClass otherwise, converting the returned java.util.List or String to managed values.
 * The static n_ methods and their cached delegates carry calls from Java back into a managed
 * implementation.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']"
[global::Android.Runtime.Register ("com/google/maps/android/data/DataPolygon", DoNotGenerateAcw=true)]
internal class IDataPolygonInvoker : global::Java.Lang.Object, IDataPolygon {
	/// <summary>
	/// Global reference to the wrapped object's runtime Java class, set in the constructor and
	/// released in Dispose. It differs from java_class_ref, which is the DataPolygon interface
	/// class.
	/// </summary>
	IntPtr class_ref;

	static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Returns the managed peer for handle typed as IDataPolygon; transfer decides who releases
	/// handle.
	/// </summary>
	public static new IDataPolygon? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IDataPolygon> (handle, transfer);
	}

	/// <summary>
	/// Runs inside the base constructor call, so a wrong handle is rejected before the base class
	/// stores it. The message names the object's actual Java class and the expected interface.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.DataPolygon"));
		return handle;
	}

	public IDataPolygonInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference. Promoting it to a global reference lets it
		// outlive this JNI frame, and the local one is deleted at once.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref        = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing class_ref after the delete makes a second Dispose skip DeleteGlobalRef.
		// base.Dispose then deals with the object handle itself.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	static Delegate? cb_getInnerBoundaryCoordinates;
#pragma warning disable 0169
	static Delegate GetGetInnerBoundaryCoordinatesHandler ()
	{
		if (cb_getInnerBoundaryCoordinates is null) {
			cb_getInnerBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInnerBoundaryCoordinates);
		}
		return cb_getInnerBoundaryCoordinates;
	}

	static IntPtr n_GetInnerBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// JavaList.ToLocalJniHandle turns the managed list of lists into a Java list and returns a
		// local reference for the Java caller.
		return global::Android.Runtime.JavaList<IList<global::Android.Gms.Maps.Model.LatLng>?>.ToLocalJniHandle (__this.InnerBoundaryCoordinates);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cached method id; zero means it has not been looked up yet.
	/// </summary>
	IntPtr id_getInnerBoundaryCoordinates;
	public global::System.Collections.Generic.IList<IList<global::Android.Gms.Maps.Model.LatLng>?>? InnerBoundaryCoordinates {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getInnerBoundaryCoordinates' and count(parameter)=0]"
		[Register ("getInnerBoundaryCoordinates", "()Ljava/util/List;", "GetGetInnerBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtil")]
		get {
			// Looked up on class_ref, the object's own class, on the first read only.
			if (id_getInnerBoundaryCoordinates == IntPtr.Zero)
				id_getInnerBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getInnerBoundaryCoordinates", "()Ljava/util/List;");
			try {

				// When this object is exactly the invoker type, a virtual call reaches the Java
				// implementation. For a managed subclass, the non-virtual call through
				// ThresholdClass runs that class's Java method directly instead of dispatching
				// again. Either way JavaList takes over the returned local reference.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<IList<global::Android.Gms.Maps.Model.LatLng>?>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInnerBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<IList<global::Android.Gms.Maps.Model.LatLng>?>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getInnerBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_getOuterBoundaryCoordinates;
#pragma warning disable 0169
	static Delegate GetGetOuterBoundaryCoordinatesHandler ()
	{
		if (cb_getOuterBoundaryCoordinates is null) {
			cb_getOuterBoundaryCoordinates = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOuterBoundaryCoordinates);
		}
		return cb_getOuterBoundaryCoordinates;
	}

	static IntPtr n_GetOuterBoundaryCoordinates (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (__this.OuterBoundaryCoordinates);
	}
#pragma warning restore 0169

	IntPtr id_getOuterBoundaryCoordinates;
	public global::System.Collections.Generic.IList<global::Android.Gms.Maps.Model.LatLng>? OuterBoundaryCoordinates {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='DataPolygon']/method[@name='getOuterBoundaryCoordinates' and count(parameter)=0]"
		[Register ("getOuterBoundaryCoordinates", "()Ljava/util/List;", "GetGetOuterBoundaryCoordinatesHandler:Com.Google.Maps.Android.Data.IDataPolygonInvoker, GoogleMapsUtil")]
		get {
			if (id_getOuterBoundaryCoordinates == IntPtr.Zero)
				id_getOuterBoundaryCoordinates = JNIEnv.GetMethodID (class_ref, "getOuterBoundaryCoordinates", "()Ljava/util/List;");
			try {

				// Same dispatch as InnerBoundaryCoordinates, but the Java list holds LatLng
				// objects directly rather than nested lists.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOuterBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getOuterBoundaryCoordinates), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	static Delegate? cb_getGeometryType;
#pragma warning disable 0169
	static Delegate GetGetGeometryTypeHandler ()
	{
		if (cb_getGeometryType is null) {
			cb_getGeometryType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGeometryType);
		}
		return cb_getGeometryType;
	}

	static IntPtr n_GetGeometryType (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<IDataPolygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// GeometryType belongs to the Geometry interface, so the peer is cast to IGeometry before
		// the property is read. The connector in its Register attribute names IGeometryInvoker.
		return JNIEnv.NewString (((global::Com.Google.Maps.Android.Data.IGeometry) __this).GeometryType);
	}
#pragma warning restore 0169

	IntPtr id_getGeometryType;
	public string? GeometryType {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']/method[@name='getGeometryType' and count(parameter)=0]"
		[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Com.Google.Maps.Android.Data.IGeometryInvoker, GoogleMapsUtil")]
		get {
			// Looked up on class_ref like the other ids. GetString copies the returned Java string
			// and frees its local reference.
			if (id_getGeometryType == IntPtr.Zero)
				id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
			try {

				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Static peer table for the DataPolygon interface; java_class_ref and ThresholdType both come
	/// from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/DataPolygon", typeof (IDataPolygonInvoker));
}
