/*
 * Binding of the Java camera idle listener of the doctors map, as the map controller holds it. Its
 * only constructor wraps an existing Java object; the binding calls none of its members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Dam.Map
{
	[Register ("ch/dorsaro/patient/dam/map/CameraIdleListener", DoNotGenerateAcw=true)]
	public class CameraIdleListener : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/dam/map/CameraIdleListener", typeof (CameraIdleListener));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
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

		protected CameraIdleListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
