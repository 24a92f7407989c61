/*
 * Managed wrapper for the Java SizeF class in the pdfium util package, built the same way as Size.
 * A static member cache names the JNI class and feeds class_ref and the threshold overrides. With
 * no bound members or public constructor, a SizeF exists only when the runtime wraps a Java
 * reference through the handle constructor.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bellaren.Pdfium.Util {

	[Register ("com/bellaren/pdfium/util/SizeF", DoNotGenerateAcw = true)]
	public class SizeF : Java.Lang.Object {

		/// <summary>
		/// Keyed by the JNI class name and this managed type; class_ref, JniPeerMembers and both
		/// threshold overrides all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/util/SizeF", typeof (SizeF));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Handle constructor; transfer decides whether the wrapper takes over the JNI reference or
		/// leaves it with the caller.
		/// </summary>
		protected SizeF (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
