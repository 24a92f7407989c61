/*
 * Wraps the Java MarkerManager class as a managed peer that exposes no Java methods, only the
 * lookup members that Java.Lang.Object needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Collections {

	/// <summary>
	/// DoNotGenerateAcw stops the build from emitting a Java callable wrapper, because this type
	/// only refers to a Java class that already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/google/maps/android/collections/MarkerManager", DoNotGenerateAcw=true)]
	public class MarkerManager : global::Java.Lang.Object {
		/// <summary>
		/// Binds the Java class path to this managed type once, when the type is first used; every
		/// member below reads the class handle or type from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/collections/MarkerManager", typeof (MarkerManager));

		/// <summary>
		/// JNI handle of the Java class, for use by code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell Java.Lang.Object which Java class and managed type
		/// this wrapper stands for, so the base class can tell a plain MarkerManager apart from a
		/// managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference. The transfer argument says how the handle's ownership
		/// passes to the wrapper, and the constructor is protected, so only subclasses and the
		/// runtime can call it.
		/// </summary>
		protected MarkerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
