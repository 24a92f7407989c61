/*
 * Binds two static Java helpers. GetDP passes a Context and an int to the Java getDP and returns
 * its int result. ToByteArray hands a managed Stream to the Java toByteArray as an InputStream and
 * returns the bytes as a managed array. Neither helper needs an instance: both call through the
 * static methods of _members.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Util']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/Util", DoNotGenerateAcw=true)]
	public class Util : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle from the shared cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member cache the runtime uses to find the static methods.
		/// </summary>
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
		/// Only for wrapping an existing Java object, since both helpers are static.
		/// </summary>
		protected Util (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Util']/method[@name='getDP' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='final int']]"
		[Register ("getDP", "(Landroid/content/Context;I)I", "")]
		public static unsafe int GetDP (global::Android.Content.Context? context, int dp)
		{
			try {
				// Two argument slots, in the Java parameter order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (dp);
				// The int result comes back by value, so nothing needs to be released.
				int __result = _members.StaticMethods.InvokeInt32Method ("getDP.(Landroid/content/Context;I)I", __args);
				return __result;
			} finally {
				// Keeps context reachable until Java returns.
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Util']/method[@name='toByteArray' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("toByteArray", "(Ljava/io/InputStream;)[B", "")]
		public static unsafe byte[] ToByteArray (global::System.IO.Stream inputStream)
		{
			// Wraps the managed stream as a Java InputStream and returns a local reference,
			// released in finally.
			IntPtr native_inputStream = InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_inputStream);
				// Java reads from the adapter, which pulls from inputStream.
				JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("toByteArray.(Ljava/io/InputStream;)[B", __args);
				// Copies the Java byte[] into a new managed array. GetArray takes over the local
				// reference.
				return (byte[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_inputStream);
				// The stream must stay reachable while Java reads it through the adapter.
				GC.KeepAlive (inputStream);
			}
		}

		/// <summary>
		/// Holds the Java class reference and the cached IDs of the static methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/Util", typeof (Util));
	}
}
