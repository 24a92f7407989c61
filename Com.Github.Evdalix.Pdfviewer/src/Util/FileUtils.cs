/*
 * Wraps two static Java methods of FileUtils for managed callers. Copy adapts a .NET Stream into a
 * Java InputStream and passes it, together with a Java File, to the Java copy method.
 * FileFromAsset passes an Android Context and an asset name and wraps the Java File it returns.
 * Both create JNI local references for their converted arguments and delete them in finally
 * blocks, whether the Java call returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/FileUtils", DoNotGenerateAcw=true)]
	public class FileUtils : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected FileUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("copy", "(Ljava/io/InputStream;Ljava/io/File;)V", "")]
		public static unsafe void Copy (global::System.IO.Stream? inputStream, global::Java.IO.File? output)
		{
			// InputStreamAdapter presents the .NET stream to Java as an InputStream; the resulting
			// local reference is deleted in the finally block.
			IntPtr native_inputStream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (inputStream);
			try {
				const string __id = "copy.(Ljava/io/InputStream;Ljava/io/File;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_inputStream);
				// A null File is passed as a null JNI reference instead of reading Handle from a
				// null wrapper.
				__args [1] = new JniArgumentValue (((object) output) == null ? IntPtr.Zero : ((global::Java.Lang.Object) output).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_inputStream);
				// Both managed arguments stay reachable until the Java call ends, so neither
				// wrapper is collected mid-call.
				GC.KeepAlive (inputStream);
				GC.KeepAlive (output);
			}
		}

		[global::Android.Runtime.Register ("fileFromAsset", "(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File FileFromAsset (global::Android.Content.Context? context, string? assetName)
		{
			// Converts the asset name into a new Java string local reference, released in the
			// finally block.
			IntPtr native_assetName = global::Android.Runtime.JNIEnv.NewString (assetName);
			try {
				const string __id = "fileFromAsset.(Landroid/content/Context;Ljava/lang/String;)Ljava/io/File;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) context) == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_assetName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the returned File wrapper take over the reference to the
				// method's result.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_assetName);
				GC.KeepAlive (context);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/FileUtils", typeof (FileUtils));
	}
}
