/*
 * Mirrors a Java enum as a sealed managed class that exposes four constants: Center, End, None and
 * Start. Each constant property reads the matching static field of the Java enum through _members.
 * ValueOf and Values call the enum's static valueOf and values methods. No managed state is kept
 * beyond the _members cache: each value is a wrapper around a Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/SnapEdge", DoNotGenerateAcw=true)]
	public sealed class SnapEdge : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/field[@name='CENTER']"
		[Register ("CENTER")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge Center {
			get {
				// Reads the Java static field on every get. The key is the field name, a dot and
				// its JNI type. TransferLocalRef lets the wrapper own the local reference the read
				// returns.
				return Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge> (_members.StaticFields.GetObjectValue ("CENTER.Lcom/github/evdalix/pdfviewer/util/SnapEdge;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/field[@name='END']"
		[Register ("END")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge End {
			get {
				// Same field read as Center, for the END field.
				return Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge> (_members.StaticFields.GetObjectValue ("END.Lcom/github/evdalix/pdfviewer/util/SnapEdge;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/field[@name='NONE']"
		[Register ("NONE")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge None {
			get {
				// Same field read, for the NONE field.
				return Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge> (_members.StaticFields.GetObjectValue ("NONE.Lcom/github/evdalix/pdfviewer/util/SnapEdge;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/field[@name='START']"
		[Register ("START")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge Start {
			get {
				// Same field read, for the START field.
				return Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge> (_members.StaticFields.GetObjectValue ("START.Lcom/github/evdalix/pdfviewer/util/SnapEdge;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of the Java enum class, from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member cache the runtime uses for this type's fields and methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type the runtime uses when deciding how to dispatch calls on
		/// instances.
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
		/// Internal on a sealed class, so code outside this assembly cannot construct values. They
		/// are obtained from the properties, ValueOf or Values.
		/// </summary>
		internal SnapEdge (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/util/SnapEdge;", "")]
		public static unsafe global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge ValueOf (string? name)
		{
			// Java string for the lookup name. It is a local reference freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// One slot for the single name argument.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call, so no instance is passed. Java's Enum.valueOf rules apply: a name
				// that matches no constant exactly, case included, throws
				// IllegalArgumentException, and a null name throws NullPointerException. Both
				// surface as Java exceptions in managed code.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/util/SnapEdge;", __args);
				// Wraps the constant Java returned and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge> (__result.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Releases the name string even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='SnapEdge']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/github/evdalix/pdfviewer/util/SnapEdge;", "")]
		public static unsafe global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge[]? Values ()
		{
			// Empty finally: the call has no arguments to release.
			try {
				// Java values() returns a new array holding all constants in their declaration
				// order.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/github/evdalix/pdfviewer/util/SnapEdge;", null);
				// GetArray copies the Java array into a new managed array of SnapEdge wrappers and
				// takes over the local reference.
				return (global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge[]?)JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Github.Evdalix.Pdfviewer.Util.SnapEdge));
			} finally {
			}
		}

		/// <summary>
		/// Holds the Java enum class reference plus the cached field and method IDs used by every
		/// member above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/SnapEdge", typeof (SnapEdge));

	}
}
