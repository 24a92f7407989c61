/*
 * Exposes three static Java methods of the ArrayUtils class to managed code through JNI, each
 * taking an int array. Each wrapper copies the managed array into a new Java array and calls the
 * Java method by name and JNI signature through the shared _members table. It converts the Java
 * result into a managed string or int array. In its finally block it copies the Java array's
 * contents back into the caller's array and releases the local reference. The class keeps no state
 * beyond _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/ArrayUtils", DoNotGenerateAcw=true)]
	public class ArrayUtils : global::Java.Lang.Object {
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

		/// <summary>
		/// Wraps an existing Java object reference; transfer says whether this wrapper takes over
		/// the handle.
		/// </summary>
		protected ArrayUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("arrayToString", "([I)Ljava/lang/String;", "")]
		public static unsafe string ArrayToString (int[]? array)
		{
			// NewArray makes a Java int[] holding a copy of the managed elements, as a local
			// reference that the finally block must delete.
			var __array = global::Android.Runtime.JNIEnv.NewArray (array);
			try {
				const string __id = "arrayToString.([I)Ljava/lang/String;";
				// The argument buffer lives on the stack, so it is valid only for the duration of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__array);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the conversion, which
				// releases it once the managed string is built.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (array != null) {
					// Copying back makes any writes the Java method made to its array argument
					// visible in the caller's array; it is skipped when the caller passed null.
					global::Android.Runtime.JNIEnv.CopyArray (__array, array);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__array);
				}
				// Keeps the managed array reachable until the Java call and the copy-back have
				// both finished.
				GC.KeepAlive (array);
			}
		}

		[global::Android.Runtime.Register ("calculateIndexesInDuplicateArray", "([I)[I", "")]
		public static unsafe int[] CalculateIndexesInDuplicateArray (int[]? originalUserPages)
		{
			var __originalUserPages = global::Android.Runtime.JNIEnv.NewArray (originalUserPages);
			try {
				const string __id = "calculateIndexesInDuplicateArray.([I)[I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__originalUserPages);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java int[] is copied into a new managed int[], and its local
				// reference is released by the transfer.
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (originalUserPages != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__originalUserPages, originalUserPages);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__originalUserPages);
				}
				GC.KeepAlive (originalUserPages);
			}
		}

		[global::Android.Runtime.Register ("deleteDuplicatedPages", "([I)[I", "")]
		public static unsafe int[] DeleteDuplicatedPages (int[]? pages)
		{
			var __pages = global::Android.Runtime.JNIEnv.NewArray (pages);
			try {
				const string __id = "deleteDuplicatedPages.([I)[I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__pages);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (int[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (pages != null) {
					global::Android.Runtime.JNIEnv.CopyArray (__pages, pages);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__pages);
				}
				GC.KeepAlive (pages);
			}
		}

		/// <summary>
		/// Lookup table for this Java class, shared by every static call above; methods are
		/// resolved through it by their name-plus-signature id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/ArrayUtils", typeof (ArrayUtils));
	}
}
