/*
 * Gives managed code direct read and write access to three instance fields of a Java heatmap
 * gradient object: the colour map size, the colour array and the start point array. Every accessor
 * goes through the shared _members table, naming the field together with its JNI type code. Values
 * are read and stored straight into the fields, so no Java method runs on them.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android.Heatmaps {
	[global::Android.Runtime.Register ("com/google/maps/android/heatmaps/Gradient", DoNotGenerateAcw=true)]
	public class Gradient : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Calling 'IJavaPeerable.Disposed()' is safe because the marshal type is present.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type? ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected Gradient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds to the Java Gradient class; field lookups use name-dot-signature keys such as
		/// mColors.[I.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/maps/android/heatmaps/Gradient", typeof (Gradient));

		/// <summary>
		/// The .I suffix marks a Java int field; the value is read or written as-is, with no range
		/// check here.
		/// </summary>
		[global::Android.Runtime.Register ("mColorMapSize")]
		public int MColorMapSize {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("mColorMapSize.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mColorMapSize.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("mColors")]
		public unsafe global::System.Collections.Generic.IList<int>? MColors {
			get {
				// The getter wraps the Java int array as an IList and owns the returned local
				// reference; a null field gives null.
				const string __id = "mColors.[I";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<int>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mColors.[I";
				// The setter builds a Java int array from the list as a local reference and stores
				// it in the field. It then deletes that local reference in finally; the field
				// holds its own reference on the Java side, so the array survives.
				IntPtr native_value = global::Android.Runtime.JavaArray<int>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("mStartPoints")]
		public unsafe global::System.Collections.Generic.IList<float>? MStartPoints {
			get {
				// Same pattern as MColors, but for the float array, with .[F as its JNI type code.
				const string __id = "mStartPoints.[F";
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaArray<float>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mStartPoints.[F";
				// As in MColors, the local reference to the new array is deleted once the field
				// holds the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<float>.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
