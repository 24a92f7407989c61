/*
 * Forwards calls from C# to the static methods of the Java class
 * com/google/maps/android/SphericalUtil over JNI. It keeps no state of its own beyond the shared
 * _members table. Methods that take a path turn the list into a local JNI reference and free it in
 * a finally block. Methods that take points pass the LatLng peer handles directly, or a zero
 * handle for null. Double results come back unchanged, while LatLng results are wrapped as managed
 * peers that take over the returned reference.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android {
	/// <summary>
	/// <para>A collection of utilities relating to geometric operations on Spherical features represented using LatLng points.</para>
	/// </summary>
	/// <java-name>
	/// com/google/maps/android/SphericalUtil
	/// </java-name>
	[global::Android.Runtime.Register ("com/google/maps/android/SphericalUtil", DoNotGenerateAcw=true)]
	public class SphericalUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java SphericalUtil class, read from _members on every access. new
		/// hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this binding's member table in place of the java.lang.Object one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type of this binding
		/// to the binding base class. Both come from _members.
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
		/// Wraps an existing Java SphericalUtil reference. transfer states who owns it.
		/// </summary>
		protected SphericalUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Created once per type from the JNI class name and typeof(SphericalUtil). Every static
		/// call below looks up its Java method here, so the name must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/SphericalUtil", typeof (SphericalUtil));

		/// <java-name>
		/// computeArea
		/// </java-name>
		[global::Android.Runtime.Register ("computeArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeArea (IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Local list reference for path. It is deleted in the finally block even when the Java
			// call throws.
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The D return type selects InvokeDoubleMethod, and the Java double is returned
				// directly.
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("computeArea.(Ljava/util/List;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// computeDistanceBetween
		/// </java-name>
		[global::Android.Runtime.Register ("computeDistanceBetween", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeDistanceBetween (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to)
		{
			// Both points go in as peer handles, with a zero handle for null. No local reference
			// is created, so the finally block only keeps from and to alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				// The first slot must be from and the second to, as in the signature.
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("computeDistanceBetween.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeHeading
		/// </java-name>
		[global::Android.Runtime.Register ("computeHeading", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", "")]
		public static unsafe double ComputeHeading (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to)
		{
			// Uses the same argument layout as ComputeDistanceBetween. Passing the points in
			// swapped order would still compile and run, but it sends them to Java reversed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				// Only the Java name in the method ID differs from the distance call.
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("computeHeading.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeLength
		/// </java-name>
		[global::Android.Runtime.Register ("computeLength", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeLength (IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Marshalled like ComputeArea: one list argument and a double result, under a
			// different Java name.
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("computeLength.(Ljava/util/List;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// computeOffset
		/// </java-name>
		[global::Android.Runtime.Register ("computeOffset", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng ComputeOffset (global::Android.Gms.Maps.Model.LatLng from, double distance, double heading)
		{
			// Only from is a peer; distance and heading are plain doubles, so no local reference
			// is needed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				// distance and heading fill the two D slots in that order. Swapping them would
				// compile and silently pass the wrong values.
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (heading);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeOffset.(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", __args);
				// GetObject returns a managed LatLng peer for the returned Java object. Through
				// TransferLocalRef it takes over the local reference, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (from);
			}
		}


		/// <java-name>
		/// computeOffsetOrigin
		/// </java-name>
		[global::Android.Runtime.Register ("computeOffsetOrigin", "(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng ComputeOffsetOrigin (global::Android.Gms.Maps.Model.LatLng to, double distance, double heading)
		{
			// Same layout as ComputeOffset, except that the given point is named to.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				__args [1] = new JniArgumentValue (distance);
				__args [2] = new JniArgumentValue (heading);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("computeOffsetOrigin.(Lcom/google/android/gms/maps/model/LatLng;DD)Lcom/google/android/gms/maps/model/LatLng;", __args);
				// The returned LatLng is wrapped the same way as in ComputeOffset and owns its
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (to);
			}
		}


		/// <java-name>
		/// computeSignedArea
		/// </java-name>
		[global::Android.Runtime.Register ("computeSignedArea", "(Ljava/util/List;)D", "")]
		public static unsafe double ComputeSignedArea (IList<global::Android.Gms.Maps.Model.LatLng> path)
		{
			// Same marshalling as ComputeArea. The method ID is the only difference.
			IntPtr native_path = global::Android.Runtime.JavaList<global::Android.Gms.Maps.Model.LatLng>.ToLocalJniHandle (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				// The Java double is returned unchanged.
				var __rm = _members.StaticMethods.InvokeDoubleMethod ("computeSignedArea.(Ljava/util/List;)D", __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (path);
				JNIEnv.DeleteLocalRef (native_path);
			}
		}


		/// <java-name>
		/// interpolate
		/// </java-name>
		[global::Android.Runtime.Register ("interpolate", "(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;", "")]
		public static unsafe global::Android.Gms.Maps.Model.LatLng Interpolate (global::Android.Gms.Maps.Model.LatLng from, global::Android.Gms.Maps.Model.LatLng to, double fraction)
		{
			// Two LatLng handles followed by fraction in the trailing D slot.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (from == null ? IntPtr.Zero : ((global::Java.Lang.Object) from).Handle);
				__args [1] = new JniArgumentValue (to == null ? IntPtr.Zero : ((global::Java.Lang.Object) to).Handle);
				__args [2] = new JniArgumentValue (fraction);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("interpolate.(Lcom/google/android/gms/maps/model/LatLng;Lcom/google/android/gms/maps/model/LatLng;D)Lcom/google/android/gms/maps/model/LatLng;", __args);
				// The Java LatLng result becomes a managed peer that owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Gms.Maps.Model.LatLng> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both endpoints stay reachable until Java has returned, because only their raw
				// handles went into the argument array.
				global::System.GC.KeepAlive (from);
				global::System.GC.KeepAlive (to);
			}
		}

	}
}
