/*
 * Binding of the Java class of a doctors map marker, the element type of the marker lists the map
 * controller hands over. Its only constructor wraps an existing Java object; the binding calls
 * none of its members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Models
{
	[Register ("ch/dorsaro/patient/models/DigitalMapMarker", DoNotGenerateAcw=true)]
	public class DigitalMapMarker : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/models/DigitalMapMarker", typeof (DigitalMapMarker));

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

		protected DigitalMapMarker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
