/*
 * Binds the Java enum FitPolicy so managed code can use its three constants and the standard enum
 * helpers valueOf and values. Each constant property fetches the Java static enum field on every
 * access and wraps it as a FitPolicy. ValueOf and Values call the enum's static methods through
 * the same _members table. Other assemblies cannot construct FitPolicy, since the class is sealed
 * and its constructor internal, so instances come from Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='FitPolicy']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/FitPolicy", DoNotGenerateAcw=true)]
	public sealed class FitPolicy : global::Java.Lang.Enum {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='FitPolicy']/field[@name='BOTH']"
		[Register ("BOTH")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy Both {
			get {
				// The static field is read on each access; GetObject wraps the returned reference
				// and takes ownership of it through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (_members.StaticFields.GetObjectValue ("BOTH.Lcom/github/evdalix/pdfviewer/util/FitPolicy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='FitPolicy']/field[@name='HEIGHT']"
		[Register ("HEIGHT")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy Height {
			get {
				// Same pattern as Both, reading the HEIGHT field with its full enum type
				// descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (_members.StaticFields.GetObjectValue ("HEIGHT.Lcom/github/evdalix/pdfviewer/util/FitPolicy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='FitPolicy']/field[@name='WIDTH']"
		[Register ("WIDTH")]
		public static global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy Width {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (_members.StaticFields.GetObjectValue ("WIDTH.Lcom/github/evdalix/pdfviewer/util/FitPolicy;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// new hides the class_ref inherited from Java.Lang.Enum, so this one returns the FitPolicy
		/// class handle.
		/// </summary>
		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Wraps a Java enum reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		internal FitPolicy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/util/FitPolicy;", "")]
		public static unsafe global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy ValueOf (string? name)
		{
			// The name goes to Java as a new string local reference, deleted in finally.
			// ValueOf("WIDTH") refers to the same Java constant as the Width property, while a
			// name matching no constant makes the Java enum's valueOf throw, and that surfaces as
			// an exception from this call.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/util/FitPolicy;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		[global::Android.Runtime.Register ("values", "()[Lcom/github/evdalix/pdfviewer/util/FitPolicy;", "")]
		public static unsafe global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy[] Values ()
		{
			const string __id = "values.()[Lcom/github/evdalix/pdfviewer/util/FitPolicy;";
			try {
				// values takes no arguments, so null is passed in place of an argument buffer.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java returns a fresh array of all constants in declaration order; GetArray
				// converts it to a managed FitPolicy[] and releases the local reference.
				return (global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy));
			} finally {
			}
		}

		/// <summary>
		/// Member table for the enum class, used by the constant properties and both static
		/// methods.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/FitPolicy", typeof (FitPolicy));
	}
}
