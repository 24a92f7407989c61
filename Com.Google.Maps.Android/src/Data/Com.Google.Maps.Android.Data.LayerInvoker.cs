/*
 * Gives managed code a concrete peer for a Java Layer object whose class has no managed wrapper,
 * so calling AddLayerToMap runs the Java object's own addLayerToMap through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.google.maps.android.data']/class[@name='Layer']"
	[global::Android.Runtime.Register ("com/google/maps/android/data/Layer", DoNotGenerateAcw=true)]
	internal class LayerInvoker : global::Com.Google.Maps.Android.Data.Layer {

		/// <summary>
		/// Wraps an existing JNI reference, and transfer tells the base class how to handle
		/// ownership of that reference.
		/// </summary>
		public LayerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[global::Android.Runtime.Register ("addLayerToMap", "()V", "GetAddLayerToMapHandler")]
		public override unsafe void AddLayerToMap ()
		{
			const string __id = "addLayerToMap.()V";
			try {
				// Calls the Java method by its name and signature, null meaning no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}
                    /// <summary>
                    /// Caches JNI lookups for the Java Layer class and is shared by the call and
                    /// both properties.
                    /// </summary>
                    static readonly JniPeerMembers _members = new XAPeerMembers ("com/google/maps/android/data/Layer", typeof (LayerInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the peer type registered with the shared members, which is LayerInvoker.
			get { return _members.ManagedPeerType; }
		}

	}
}
