/*
 * Wraps a Java page-size calculator. Two read-only properties fetch SizeF values from the Java
 * getOptimalMaxHeightPageSize and getOptimalMaxWidthPageSize, and Calculate sends a Size and two
 * flags and gets a SizeF back. Each of the three is virtual and has a cached handler delegate plus
 * a static n_ entry point, so Java can reach a managed override. Managed callers go the other way
 * through InvokeVirtualObjectMethod on the shared _members cache. No size is computed in managed
 * code: each result comes from the Java object.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='PageSizeCalculator']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/PageSizeCalculator", DoNotGenerateAcw=true)]
	public class PageSizeCalculator : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the Java class, from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Member cache the runtime uses to resolve the getters and calculate.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares instances against this class handle, and the managed type below, to
		/// decide whether calls from a managed subclass are dispatched nonvirtually.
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
		/// For wrapping a Java object that already exists. transfer says who owns the reference
		/// afterwards.
		/// </summary>
		protected PageSizeCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the height getter, created on first request and then reused.
		/// </summary>
		static Delegate cb_getOptimalMaxHeightPageSize;
		/// <summary>
		/// The runtime finds this through the name given in the Register attribute on the height
		/// getter.
		/// </summary>
		static Delegate GetGetOptimalMaxHeightPageSizeHandler ()
		{
			if (cb_getOptimalMaxHeightPageSize == null)
				cb_getOptimalMaxHeightPageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptimalMaxHeightPageSize);
			return cb_getOptimalMaxHeightPageSize;
		}

		/// <summary>
		/// Java-to-managed path for the height getter. _JniMarshal_PP_L means the env and this
		/// pointers come in and one object reference goes out.
		/// </summary>
		static IntPtr n_GetOptimalMaxHeightPageSize (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because Java still owns the this reference.
			global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property so an override supplies the value, then returns it as a
			// new local reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptimalMaxHeightPageSize);
		}

		/// <summary>
		/// Each get is a separate JNI call and nothing is stored on the managed side, so read it
		/// once into a local when the value is needed repeatedly.
		/// </summary>
		public unsafe virtual global::Com.Bellaren.Pdfium.Util.SizeF OptimalMaxHeightPageSize {
			[global::Android.Runtime.Register ("getOptimalMaxHeightPageSize", "()Lcom/bellaren/pdfium/util/SizeF;", "GetGetOptimalMaxHeightPageSizeHandler")]
			get {
				// The finally block is empty because no argument references are created.
				try {
					// Passes null arguments because the Java getter takes no parameters.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptimalMaxHeightPageSize.()Lcom/bellaren/pdfium/util/SizeF;", this, null);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.Util.SizeF> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Lazily built delegate for the width getter, with the same caching as the height getter.
		/// </summary>
		static Delegate cb_getOptimalMaxWidthPageSize;
		static Delegate GetGetOptimalMaxWidthPageSizeHandler ()
		{
			if (cb_getOptimalMaxWidthPageSize == null)
				cb_getOptimalMaxWidthPageSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOptimalMaxWidthPageSize);
			return cb_getOptimalMaxWidthPageSize;
		}

		/// <summary>
		/// Callback Java uses when a managed subclass overrides the width getter.
		/// </summary>
		static IntPtr n_GetOptimalMaxWidthPageSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property so an override's value is what Java receives.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OptimalMaxWidthPageSize);
		}

		/// <summary>
		/// Like the height property, this performs one JNI call per read.
		/// </summary>
		public unsafe virtual global::Com.Bellaren.Pdfium.Util.SizeF OptimalMaxWidthPageSize {
			[global::Android.Runtime.Register ("getOptimalMaxWidthPageSize", "()Lcom/bellaren/pdfium/util/SizeF;", "GetGetOptimalMaxWidthPageSizeHandler")]
			get {
				try {
					// Calls the Java width getter with no arguments.
					JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getOptimalMaxWidthPageSize.()Lcom/bellaren/pdfium/util/SizeF;", this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.Util.SizeF> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for calculate. The suffix Size_ZZ records its Size parameter followed by two
		/// boolean (Z) parameters.
		/// </summary>
		static Delegate cb_calculate_Lcom_bellaren_pdfium_util_Size_ZZ;
		/// <summary>
		/// The Register attribute on Calculate names this handler.
		/// </summary>
		static Delegate GetCalculate_Lcom_bellaren_pdfium_util_Size_ZZHandler ()
		{
			if (cb_calculate_Lcom_bellaren_pdfium_util_Size_ZZ == null)
				cb_calculate_Lcom_bellaren_pdfium_util_Size_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZZ_L) n_Calculate_Lcom_bellaren_pdfium_util_Size_ZZ);
			return cb_calculate_Lcom_bellaren_pdfium_util_Size_ZZ;
		}

		/// <summary>
		/// Matches _JniMarshal_PPLZZ_L: env and this pointers, the Size reference, two booleans
		/// already converted, and an object result.
		/// </summary>
		static IntPtr n_Calculate_Lcom_bellaren_pdfium_util_Size_ZZ (IntPtr jnienv, IntPtr native__this, IntPtr native_pageSize, bool showTwoPages, bool isLandscape)
		{
			global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.PageSizeCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java Size arrives as a null pageSize and is passed to the override unchanged.
			global::Com.Bellaren.Pdfium.Util.Size? pageSize = global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.Util.Size> (native_pageSize, JniHandleOwnership.DoNotTransfer);
			// A null SizeF from an override becomes a null handle for Java.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Calculate (pageSize, showTwoPages, isLandscape));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='PageSizeCalculator']/method[@name='calculate' and count(parameter)=3 and parameter[1][@type='com.bellaren.pdfium.util.Size'] and parameter[2][@type='boolean'] and parameter[3][@type='boolean']]"
		[global::Android.Runtime.Register ("calculate", "(Lcom/bellaren/pdfium/util/Size;ZZ)Lcom/bellaren/pdfium/util/SizeF;", "GetCalculate_Lcom_bellaren_pdfium_util_Size_ZZHandler")]
		public unsafe virtual global::Com.Bellaren.Pdfium.Util.SizeF? Calculate (global::Com.Bellaren.Pdfium.Util.Size? pageSize, bool showTwoPages, bool isLandscape)
		{
			try {
				// Three slots holding the Size handle and the two flags, in the Java parameter
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null pageSize is sent as a null reference.
				__args [0] = new JniArgumentValue ((pageSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pageSize).Handle);
				// Booleans travel as JNI jboolean values, so no reference is created for them.
				__args [1] = new JniArgumentValue (showTwoPages);
				__args [2] = new JniArgumentValue (isLandscape);
				// Calls the Java calculate on this instance through the cached method ID.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("calculate.(Lcom/bellaren/pdfium/util/Size;ZZ)Lcom/bellaren/pdfium/util/SizeF;", this, __args);
				// The return type is nullable: if Java returns null, GetObject yields null here.
				return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.Util.SizeF> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps pageSize reachable through the call. The flags are values and need no such
				// care.
				GC.KeepAlive (pageSize);
			}
		}

		/// <summary>
		/// Shared cache of the Java class reference and method IDs for this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/PageSizeCalculator", typeof (PageSizeCalculator));
	}
}
