/*
 * Forwards arithmetic helpers to static methods of the Java MathUtils class through JNI. Each
 * wrapper packs its primitive arguments into a stack buffer, calls the Java method by name and JNI
 * signature, and returns the Java result unchanged. No computation happens on the managed side.
 * The float and int overloads share a Java method name but map to different signatures, so C#
 * overload resolution at the call site decides which Java method runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/MathUtils", DoNotGenerateAcw=true)]
	public class MathUtils : global::Java.Lang.Object {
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
		/// Wraps an existing Java reference; transfer decides whether this wrapper owns the handle.
		/// </summary>
		protected MathUtils (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("ceil", "(F)I", "")]
		public static unsafe int Ceil (float value)
		{
			// The id joins the Java method name and its JNI signature: one float argument (F) and
			// an int result (I).
			const string __id = "ceil.(F)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The Java int is returned directly, so no reference cleanup is needed, unlike the
				// array and object wrappers in the other classes.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("floor", "(F)I", "")]
		public static unsafe int Floor (float value)
		{
			// Same float-to-int signature as Ceil, but bound to the Java floor method.
			const string __id = "floor.(F)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("limit", "(FFF)F", "")]
		public static unsafe float Limit (float number, float between, float and)
		{
			const string __id = "limit.(FFF)F";
			try {
				// Buffer slots follow the Java parameter order: number, between, and.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (between);
				__args [2] = new JniArgumentValue (and);
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("limit", "(III)I", "")]
		public static unsafe int Limit (int number, int between, int and)
		{
			const string __id = "limit.(III)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (between);
				__args [2] = new JniArgumentValue (and);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Max(3, 4) binds to the int overload and calls max.(II)I, while Max(3f, 4) widens 4 to
		/// float and calls max.(FF)F, so the same numbers can reach different Java methods.
		/// </summary>
		[global::Android.Runtime.Register ("max", "(FF)F", "")]
		public static unsafe float Max (float number, float max)
		{
			const string __id = "max.(FF)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (max);
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("max", "(II)I", "")]
		public static unsafe int Max (int number, int max)
		{
			const string __id = "max.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (max);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Same overload rule as Max: any float argument routes the call to min.(FF)F.
		/// </summary>
		[global::Android.Runtime.Register ("min", "(FF)F", "")]
		public static unsafe float Min (float number, float min)
		{
			const string __id = "min.(FF)F";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (min);
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
				return __rm;
			} finally {
			}
		}

		[global::Android.Runtime.Register ("min", "(II)I", "")]
		public static unsafe int Min (int number, int min)
		{
			// Reached only when both arguments are ints, e.g. Min(2, 7), which calls min.(II)I.
			const string __id = "min.(II)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (number);
				__args [1] = new JniArgumentValue (min);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Member table for the Java MathUtils class, shared by all eight static wrappers.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/MathUtils", typeof (MathUtils));
	}
}
