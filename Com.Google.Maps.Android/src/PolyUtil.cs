/*
 * Gives C# callers static access to the methods of the Java class com/google/maps/android/PolyUtil
 * by forwarding every call over JNI. Each wrapper first turns list arguments into local JNI
 * references. It then packs all arguments into a stack-allocated array in the order of the Java
 * signature and calls through the shared _members table, keyed by name plus signature. The Java
 * result is turned back into a managed value. A finally block keeps the managed arguments alive
 * past the call and deletes the local references it made, even when Java throws.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android {
	/// <summary>
	/// <para>A collection of utilities relating to geometric operations on polylines and polygons represented using LatLng points.</para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/PolyUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/PolyUtil", DoNotGenerateAcw=true)]
	public class PolyUtil : global::Java.Lang.Object {
		/// <java-name>
		/// DEFAULT_TOLERANCE
		/// </java-name>
		[global::Android.Runtime.Register ("DEFAULT_TOLERANCE")]		public const double DefaultTolerance = (double) 0.1;
		/// <summary>
		/// JNI handle of the Java PolyUtil class, read from _members on every access. new hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared _members table, so the Java.Lang.Object base resolves members against
		/// PolyUtil rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding base class which Java class and which
		/// managed type this binding maps to. Both are read from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java PolyUtil reference. It is protected so that a managed subclass
		/// can chain to it. transfer says whether the wrapper owns the handle.
		/// </summary>
		protected PolyUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once when the type is initialized, from the JNI class name and typeof(PolyUtil).
		/// Every static call below resolves its Java method through this table, so the class name
		/// must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/PolyUtil", typeof (PolyUtil));

		/// <java-name>
		/// containsLocation
		/// </java-name>
		[global::Android.Runtime.Register ("containsLocation", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool ContainsLocation (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// Gets a local JNI reference to a Java list for the polygon. The finally block must
			// delete it, because local references use up a limited JNI table.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				// Holds three slots, one for each parameter of the Java signature (LatLng, List,
				// boolean), filled in that order. A wrong count or order would hand mismatched
				// values to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null point is sent as a zero handle, which Java receives as null. Otherwise
				// the handle of the managed LatLng peer is passed.
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				// The ID pairs the Java name with its exact signature, which selects this overload
				// over the (DD...) one. InvokeBooleanMethod returns the Java boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("containsLocation.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", __args);
				return __rm;
			} finally {
				// KeepAlive holds point and polygon reachable until this point, so the collector
				// can't reclaim them while Java still uses their raw handles. The list reference
				// is then freed even if the call threw.
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// containsLocation
		/// </java-name>
		[global::Android.Runtime.Register ("containsLocation", "(DDLjava/util/List;Z)Z", "")]
		public static unsafe bool ContainsLocation (double latitude, double longitude, IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// The list is handled as in the LatLng overload; here the point arrives as two doubles
			// instead of a peer.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				// Four slots are filled: latitude and longitude as the two D entries of the
				// signature, then the list, then the flag. Swapping latitude and longitude would
				// still compile but would test a different point.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (latitude);
				__args [1] = new JniArgumentValue (longitude);
				__args [2] = new JniArgumentValue (native_polygon);
				__args [3] = new JniArgumentValue (geodesic);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("containsLocation.(DDLjava/util/List;Z)Z", __args);
				return __rm;
			} finally {
				// Only polygon needs KeepAlive, because the two doubles went into the argument
				// array by value.
				global::System.GC.KeepAlive (polygon);
				JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// decode
		/// </java-name>
		[global::Android.Runtime.Register ("decode", "(Ljava/lang/String;)Ljava/util/List;", "")]
		public static unsafe IList<global::Android.Gms.Maps.Model.LatLng> Decode (string encodedPath)
		{
			// Creates a Java string holding encodedPath as a local reference, which the finally
			// block releases.
			IntPtr native_encodedPath = JNIEnv.NewString (encodedPath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_encodedPath);
				// The L...List; return type selects InvokeObjectMethod, which yields a reference
				// to the list Java returned.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decode.(Ljava/lang/String;)Ljava/util/List;", __args);
				// TransferLocalRef hands that local reference to the JavaList wrapper, so it is
				// not deleted here. The caller gets a managed wrapper around the Java list.
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string reference needs releasing. The managed string is not a Java
				// peer, so it needs no KeepAlive.
				JNIEnv.DeleteLocalRef (native_encodedPath);
			}
		}


		/// <java-name>
		/// distanceToLine
		/// </java-name>
		[global::Android.Runtime.Register ("distanceToLine", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double DistanceToLine (global::Android.Gms.Maps.Model.LatLng p, global::Android.Gms.Maps.Model.LatLng start, global::Android.Gms.Maps.Model.LatLng end)
		{
			// No list or string is converted, so no local reference is created. The finally block
			// therefore only keeps the three LatLng peers alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				__args [1] = new JniArgumentValue (start == null ? IntPtr.Zero : ((global::Java.Lang.Object) start).Handle);
				__args [2] = new JniArgumentValue (end == null ? IntPtr.Zero : ((global::Java.Lang.Object) end).Handle);
				// The arguments p, start and end must stay in this order to match the three LatLng
				// entries. The trailing D selects InvokeDoubleMethod, whose result is returned as
				// is.
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("distanceToLine.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p);
				global::System.GC.KeepAlive (start);
				global::System.GC.KeepAlive (end);
			}
		}


		/// <java-name>
		/// encode
		/// </java-name>
		[global::Android.Runtime.Register ("encode", "(Ljava/util/List;)Ljava/lang/String;", "")]
		public static unsafe string Encode (IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// path becomes a local list reference and is the only argument.
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("encode.(Ljava/util/List;)Ljava/lang/String;", __args);
				// GetString builds a managed string from the returned Java string. With
				// TransferLocalRef it takes over that reference and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (path);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// isClosedPolygon
		/// </java-name>
		[global::Android.Runtime.Register ("isClosedPolygon", "(Ljava/util/List;)Z", "")]
		public static unsafe bool IsClosedPolygon (IList<global::Android.Gms.Maps.Model.LatLng> poly)
		{
			// poly is the only argument, converted to a local list reference.
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_poly);
				// The Z return type selects InvokeBooleanMethod.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isClosedPolygon.(Ljava/util/List;)Z", __args);
				return __rm;
			} finally {
				// poly stays reachable until after the call, and its list reference is freed
				// whether or not Java threw.
				global::System.GC.KeepAlive (poly);
				JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// isLocationOnEdge
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnEdge (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic)
		{
			// Converts the polygon to a local list reference, released in the finally block.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				// The three-argument signature ends in Z)Z and passes no tolerance. Whatever
				// tolerance applies is chosen on the Java side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocationOnEdge.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// isLocationOnEdge
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnEdge", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnEdge (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polygon, bool geodesic, double tolerance)
		{
			// Marshals the list the same way as the three-argument IsLocationOnEdge.
			IntPtr native_polygon = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polygon);
			try {
				// Four slots; tolerance is the trailing D of (...ZD)Z. That extra D is the only
				// thing that makes this method ID differ from the three-argument overload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polygon);
				__args [2] = new JniArgumentValue (geodesic);
				// tolerance is passed through unchanged; DefaultTolerance (0.1) is one value a
				// caller can supply.
				__args [3] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocationOnEdge.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", __args);
				return __rm;
			} finally {
				// Both the point and the polygon peers stay alive until Java has returned, and
				// then the list reference is deleted.
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polygon);
				JNIEnv.DeleteLocalRef (native_polygon);
			}
		}


		/// <java-name>
		/// isLocationOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", "")]
		public static unsafe bool IsLocationOnPath (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic)
		{
			// The list, named polyline here, is marshalled exactly like the polygon in
			// IsLocationOnEdge.
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				// Same layout as the IsLocationOnEdge call; only the Java method name in the ID
				// differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocationOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// isLocationOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("isLocationOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", "")]
		public static unsafe bool IsLocationOnPath (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic, double tolerance)
		{
			// Converts polyline to a local list reference, deleted in the finally block.
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				// tolerance fills the fourth slot, matching the trailing D in (...ZD)Z.
				__args [3] = new JniArgumentValue (tolerance);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLocationOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)Z", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// locationIndexOnEdgeOrPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnEdgeOrPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZZD)I", "")]
		public static unsafe int LocationIndexOnEdgeOrPath (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> poly, bool closed, bool geodesic, double toleranceEarth)
		{
			// Converts poly to a local list reference, freed in the finally block.
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				// Five slots: point, list, closed, geodesic and toleranceEarth, matching ZZD in
				// the signature. closed comes before geodesic, so swapping the two booleans would
				// compile but change the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_poly);
				__args [2] = new JniArgumentValue (closed);
				__args [3] = new JniArgumentValue (geodesic);
				__args [4] = new JniArgumentValue (toleranceEarth);
				var __rm = _members.StaticMethods.InvokeInt32Method ("locationIndexOnEdgeOrPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZZD)I", __args);
				return __rm;
			} finally {
				// Keeps point and poly alive across the call, then deletes the list reference.
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (poly);
				JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// locationIndexOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)I", "")]
		public static unsafe int LocationIndexOnPath (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> polyline, bool geodesic)
		{
			// Converts polyline to a local list reference for the three-argument form.
			IntPtr native_polyline = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (polyline);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_polyline);
				__args [2] = new JniArgumentValue (geodesic);
				// With no tolerance slot, the signature ends in Z)I, which selects this overload.
				var __rm = _members.StaticMethods.InvokeInt32Method ("locationIndexOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;Z)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (polyline);
				JNIEnv.DeleteLocalRef (native_polyline);
			}
		}


		/// <java-name>
		/// locationIndexOnPath
		/// </java-name>
		[global::Android.Runtime.Register ("locationIndexOnPath", "(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)I", "")]
		public static unsafe int LocationIndexOnPath (global::Android.Gms.Maps.Model.LatLng point, IList<global::Android.Gms.Maps.Model.LatLng> poly, bool geodesic, double tolerance)
		{
			// Same list handling as the three-argument LocationIndexOnPath.
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (point == null ? IntPtr.Zero : ((global::Java.Lang.Object) point).Handle);
				__args [1] = new JniArgumentValue (native_poly);
				__args [2] = new JniArgumentValue (geodesic);
				__args [3] = new JniArgumentValue (tolerance);
				// The trailing D for tolerance distinguishes this method ID from the
				// three-argument one.
				var __rm = _members.StaticMethods.InvokeInt32Method ("locationIndexOnPath.(Lcom/google/android/gms/maps/model/LatLng;Ljava/util/List;ZD)I", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (point);
				global::System.GC.KeepAlive (poly);
				JNIEnv.DeleteLocalRef (native_poly);
			}
		}


		/// <java-name>
		/// simplify
		/// </java-name>
		[global::Android.Runtime.Register ("simplify", "(Ljava/util/List;D)Ljava/util/List;", "")]
		public static unsafe IList<global::Android.Gms.Maps.Model.LatLng> Simplify (IList<global::Android.Gms.Maps.Model.LatLng> poly, double tolerance)
		{
			// Converts the input list to a local reference, released in the finally block.
			IntPtr native_poly = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (poly);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_poly);
				__args [1] = new JniArgumentValue (tolerance);
				// tolerance is the D slot after the list. The list return type selects
				// InvokeObjectMethod.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("simplify.(Ljava/util/List;D)Ljava/util/List;", __args);
				// The returned list's reference passes to a new JavaList wrapper through
				// TransferLocalRef. Only the input reference is deleted below.
				return global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (poly);
				JNIEnv.DeleteLocalRef (native_poly);
			}
		}

	}
}
