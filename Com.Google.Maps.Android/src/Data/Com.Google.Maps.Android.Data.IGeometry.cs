/*
 * Proxies a Java object implementing com.google.maps.android.data.Geometry, such as one that
 * Feature.Geometry may return. It follows the same steps as IDataPolygonInvoker: validate the
 * handle against the interface and hold a global reference to the object's runtime class until
 * Dispose. It also looks up the getGeometryType method id lazily on that class.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']"
[global::Android.Runtime.Register ("com/google/maps/android/data/Geometry", DoNotGenerateAcw=true)]
internal class IGeometryInvoker : global::Java.Lang.Object, IGeometry {
	/// <summary>
	/// Global reference to the object's runtime class, owned by this instance and released in
	/// Dispose.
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

	public static new IGeometry? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<IGeometry> (handle, transfer);
	}

	/// <summary>
	/// Rejects handles that are not Geometry instances before the base constructor takes them,
	/// throwing InvalidCastException with the actual class name.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "com.google.maps.android.data.Geometry"));
		return handle;
	}

	public IGeometryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// The local class reference is promoted to a global one so it survives past this call,
		// then deleted.
		IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
		class_ref        = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	protected override void Dispose (bool disposing)
	{
		// Zeroing after the delete keeps a second Dispose from releasing the global reference
		// twice.
		if (class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (class_ref);
		class_ref = IntPtr.Zero;
		base.Dispose (disposing);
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
		var __this = global::Java.Lang.Object.GetObject<IGeometry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Returns the managed peer's GeometryType as a new Java string local reference for the
		// Java caller.
		return JNIEnv.NewString (__this.GeometryType);
	}
#pragma warning restore 0169

	IntPtr id_getGeometryType;
	public string? GeometryType {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.google.maps.android.data']/interface[@name='Geometry']/method[@name='getGeometryType' and count(parameter)=0]"
		[Register ("getGeometryType", "()Ljava/lang/String;", "GetGetGeometryTypeHandler:Com.Google.Maps.Android.Data.IGeometryInvoker, GoogleMapsUtil")]
		get {
			// The id is fetched from class_ref on the first read and reused by this instance
			// afterwards.
			if (id_getGeometryType == IntPtr.Zero)
				id_getGeometryType = JNIEnv.GetMethodID (class_ref, "getGeometryType", "()Ljava/lang/String;");
			try {

				// Makes a virtual call when the object is exactly this invoker, and a non-virtual
				// call through ThresholdClass for a managed subclass. GetString frees the result's
				// local reference.
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, id_getGeometryType), JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Static peer table mapping the Geometry interface to this invoker; java_class_ref and
	/// ThresholdType come from it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Geometry", typeof (IGeometryInvoker));
}
