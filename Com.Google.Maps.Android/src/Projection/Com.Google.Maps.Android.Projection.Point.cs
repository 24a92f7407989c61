/*
 * Managed wrapper for the Java class com/google/maps/android/projection/Point, which extends the
 * geometry Point and adds no members of its own. The static _members ties that Java class name to
 * this managed type. class_ref, JniPeerMembers, ThresholdClass and ThresholdType all read from
 * _members, so JNI lookups use this class and not the base one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Projection {

	[global::Android.Runtime.Register ("com/google/maps/android/projection/Point", DoNotGenerateAcw=true)]
	public class Point : global::Com.Google.Maps.Android.Geometry.Point {
		/// <summary>
		/// Built once per type when the class is first used; every peer property below reads from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/projection/Point", typeof (Point));

		/// <summary>
		/// The same handle as ThresholdClass, kept under the name the binding layer looks up.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// Wraps a Java object that already exists; transfer says how the reference handle is
		/// owned.
		/// </summary>
		protected Point (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
