/*
 * Bridges a Java scroll-handle view and its Java interface to C# through JNI, in both directions.
 * `DefaultScrollHandle` wraps a Java `RelativeLayout` subclass. Each public method forwards to the
 * Java method of the same name through the shared `_members` table, and its two fields are read
 * and written by name and JNI type signature. Each static `n_*` method takes a call coming in from
 * Java, finds the C# object for the Java `this`, and calls the matching virtual method, so a C#
 * subclass's override runs; each `Get*Handler` builds that callback delegate once and caches it.
 * `IScrollHandleInvoker` wraps any Java object implementing the interface. It checks the object's
 * type when constructed, holds a global reference to the object's class, and looks up each Java
 * method ID lazily per instance; it covers the same calls except text color and size.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Scroll
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']"
	[global::Android.Runtime.Register("com/github/evdalix/pdfviewer/scroll/DefaultScrollHandle", DoNotGenerateAcw=true)]
	public partial class DefaultScrollHandle : global::Android.Widget.RelativeLayout, global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/field[@name='context']"
		[Register ("context")] protected global::Android.Content.Context Ccontext {
			// Reads the Java field by name plus type signature; the local reference that comes
			// back is handed to the wrapper with `TransferLocalRef`, so the wrapper releases it
			// rather than this getter.
			get {
				const string __id = "context.Landroid/content/Context;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "context.Landroid/content/Context;";

				// The Java field keeps the object once set, so the temporary local reference made
				// here is deleted in the `finally` even when setting the field throws.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/field[@name='textView']"
		[Register ("textView")] protected global::Android.Widget.TextView TextView {
			// Same read pattern as `Ccontext`, with the field signature for a `TextView`; the
			// `__id` string must match the Java field's name and type exactly or the field lookup
			// fails.
			get {
				const string __id = "textView.Landroid/widget/TextView;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "textView.Landroid/widget/TextView;";

				// Same write pattern as `Ccontext`: a local reference exists only for the duration
				// of `SetValue` and is always deleted afterwards.
				var __dest = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (__dest));
				} finally {
					JNIEnv.DeleteLocalRef (__dest);
				}
			}
		}

		/// <summary>
		/// JNI handle of the Java class, resolved through `_members`; `new` hides the base class's
		/// member of the same name so callers get this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One table per class, keyed by the Java class path. Every field read and method call in
		/// `DefaultScrollHandle` resolves its IDs through it, so the path must match the Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/github/evdalix/pdfviewer/scroll/DefaultScrollHandle", typeof (DefaultScrollHandle));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes base-class calls made on this object resolve
			// against `DefaultScrollHandle`'s Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with `ThresholdType`, tells the runtime which Java class and C# type this
			// wrapper stands for when it chooses how to dispatch calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; `transfer` says whether
		/// the wrapper takes over `javaReference` or only borrows it.
		/// </summary>
		protected DefaultScrollHandle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the callback delegate once it has been built; null until `GetDestroyLayoutHandler`
		/// first runs.
		/// </summary>
		static Delegate cb_destroyLayout;
#pragma warning disable 0169
		/// <summary>
		/// Named in the `Register` attribute on `DestroyLayout`, which is how the runtime finds it
		/// when wiring a C# override to Java. It builds the delegate on the first call and returns
		/// the same one afterwards.
		/// </summary>
		static Delegate GetDestroyLayoutHandler ()
		{
			if (cb_destroyLayout == null)
				cb_destroyLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyLayout);
			return cb_destroyLayout;
		}

		static void n_DestroyLayout (IntPtr jnienv, IntPtr native__this)
		{
			// `DoNotTransfer` because the reference belongs to the calling Java frame; the wrapper
			// found or made here must not delete it.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A virtual call, so a C# subclass's override of `DestroyLayout` is what Java reaches.
			__this.DestroyLayout ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='destroyLayout' and count(parameter)=0]"
		[Register ("destroyLayout", "()V", "GetDestroyLayoutHandler")]
		public virtual unsafe void DestroyLayout ()
		{
			try {
				// `InvokeVirtualVoidMethod` compares the object's runtime type with this class. A
				// plain instance gets a virtual Java call; a C# subclass gets a non-virtual call
				// to this class's Java method, so an override calling `base.DestroyLayout()` does
				// not loop back into itself. A null argument pointer means no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("destroyLayout.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate pattern as `GetDestroyLayoutHandler`, wired to `n_Hide`.
		/// </summary>
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hide);
			return cb_hide;
		}

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			// Same lookup as `n_DestroyLayout`: the Java `this` is borrowed, not owned.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='hide' and count(parameter)=0]"
		[Register ("hide", "()V", "GetHideHandler")]
		public virtual unsafe void Hide ()
		{
			try {
				// Dispatches like `DestroyLayout`, with no arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hide.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_hideDelayed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the callback for `hideDelayed` once and reuses it.
		/// </summary>
		static Delegate GetHideDelayedHandler ()
		{
			if (cb_hideDelayed == null)
				cb_hideDelayed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDelayed);
			return cb_hideDelayed;
		}

		static void n_HideDelayed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideDelayed ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='hideDelayed' and count(parameter)=0]"
		[Register ("hideDelayed", "()V", "GetHideDelayedHandler")]
		public virtual unsafe void HideDelayed ()
		{
			try {
				// Same dispatch as `Hide`; the signature `()V` must match the Java method's
				// exactly.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("hideDelayed.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setPageNum_I;
#pragma warning disable 0169
		/// <summary>
		/// Uses the `_JniMarshal_PPI_V` delegate shape because the Java method takes one `int` and
		/// returns nothing.
		/// </summary>
		static Delegate GetSetPageNum_IHandler ()
		{
			if (cb_setPageNum_I == null)
				cb_setPageNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageNum_I);
			return cb_setPageNum_I;
		}

		static void n_SetPageNum_I (IntPtr jnienv, IntPtr native__this, int pageNum)
		{
			// Borrows the Java `this`; `pageNum` arrives as a plain `int` and is passed on
			// unchanged.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageNum (pageNum);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='setPageNum' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setPageNum", "(I)V", "GetSetPageNum_IHandler")]
		public virtual unsafe void SetPageNum (int pageNum)
		{
			try {
				// One argument slot on the stack. It only has to last for this call, which
				// finishes before the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pageNum);
				// The signature `(I)V` selects the Java overload taking an `int`; a mismatch with
				// the argument slot type would make the lookup or call fail.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPageNum.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setScroll_F;
#pragma warning disable 0169
		/// <summary>
		/// The `PPF_V` shape matches a Java method taking one `float`.
		/// </summary>
		static Delegate GetSetScroll_FHandler ()
		{
			if (cb_setScroll_F == null)
				cb_setScroll_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScroll_F);
			return cb_setScroll_F;
		}

		static void n_SetScroll_F (IntPtr jnienv, IntPtr native__this, float position)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScroll (position);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='setScroll' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setScroll", "(F)V", "GetSetScroll_FHandler")]
		public virtual unsafe void SetScroll (float position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `position` is packed as a JNI float to match `(F)V`; no range check is made
				// here, so any bounds are enforced, if at all, on the Java side.
				__args [0] = new JniArgumentValue (position);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setScroll.(F)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextColor_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `setTextColor` callback once; the delegate shape matches a single `int`
		/// argument.
		/// </summary>
		static Delegate GetSetTextColor_IHandler ()
		{
			if (cb_setTextColor_I == null)
				cb_setTextColor_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextColor_I);
			return cb_setTextColor_I;
		}

		static void n_SetTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextColor (color);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='setTextColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextColor", "(I)V", "GetSetTextColor_IHandler")]
		public virtual unsafe void SetTextColor (int color)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `color` is passed to Java as-is; its meaning is decided by the Java method.
				__args [0] = new JniArgumentValue (color);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextColor.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setTextSize_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `setTextSize` callback once and reuses it.
		/// </summary>
		static Delegate GetSetTextSize_IHandler ()
		{
			if (cb_setTextSize_I == null)
				cb_setTextSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTextSize_I);
			return cb_setTextSize_I;
		}

		static void n_SetTextSize_I (IntPtr jnienv, IntPtr native__this, int size)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTextSize (size);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='setTextSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setTextSize", "(I)V", "GetSetTextSize_IHandler")]
		public virtual unsafe void SetTextSize (int size)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `size` is forwarded as an `int` with no conversion; its units are decided by the
				// Java method.
				__args [0] = new JniArgumentValue (size);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTextSize.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_;
#pragma warning disable 0169
		/// <summary>
		/// Callback getter for `setupLayout`; the `PPL_V` shape means one object argument and no
		/// return value.
		/// </summary>
		static Delegate GetSetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_Handler ()
		{
			if (cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ == null)
				cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_);
			return cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_;
		}

		static void n_SetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pdfView)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is borrowed from the Java caller, like `this`. The `!` only silences
			// the nullable warning: a Java null still arrives as null.
			var pdfView = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (native_pdfView, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupLayout (pdfView);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='setupLayout' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.PDFView']]"
		[Register ("setupLayout", "(Lcom/github/evdalix/pdfviewer/PDFView;)V", "GetSetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_Handler")]
		public virtual unsafe void SetupLayout (global::Com.Github.Evdalix.Pdfviewer.PDFView pdfView)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null `pdfView` becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((pdfView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pdfView).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setupLayout.(Lcom/github/evdalix/pdfviewer/PDFView;)V", this, __args);
			} finally {
				// Keeps the `pdfView` wrapper reachable until the Java call has returned, so its
				// handle cannot be released by collection while Java is still using it.
				global::System.GC.KeepAlive (pdfView);
			}
		}

		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Builds the `show` callback once and reuses it.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='show' and count(parameter)=0]"
		[Register ("show", "()V", "GetShowHandler")]
		public virtual unsafe void Show ()
		{
			// Dispatches like `Hide`, with no arguments.
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("show.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_shown;
#pragma warning disable 0169
		static Delegate GetShownHandler ()
		{
			// The `PP_Z` shape matches a Java method that takes nothing and returns a boolean.
			if (cb_shown == null)
				cb_shown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Shown);
			return cb_shown;
		}

		static bool n_Shown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.DefaultScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The C# result goes back to the Java caller as its return value.
			return __this.Shown ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/method[@name='shown' and count(parameter)=0]"
		[Register ("shown", "()Z", "GetShownHandler")]
		public virtual unsafe bool Shown ()
		{
			try {
				// The JNI boolean result is returned directly as a C# `bool`.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shown.()Z", this, null);
				return __rm;
			} finally {
			}
		}

	}
}

namespace Com.Github.Evdalix.Pdfviewer.Scroll {
	/// <summary>
	/// Registered under the interface's Java name so a Java object implementing the interface, but
	/// with no C# class of its own, can still be used as an `IScrollHandle`.
	/// </summary>
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/scroll/ScrollHandle", DoNotGenerateAcw=true)]
	internal class IScrollHandleInvoker : global::Java.Lang.Object, global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle {
		/// <summary>
		/// The interface's own class, used only by `Validate`, whereas `class_ref` below is each
		/// object's concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Global reference to the wrapped object's actual class. Method IDs are looked up on it;
		/// it is created in the constructor and released in `Dispose`.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Lookup table keyed by the interface's Java path, shared by all instances of the wrapper.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/scroll/ScrollHandle", typeof (IScrollHandleInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Uses the per-instance concrete class rather than the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the existing C# object for `handle` if there is one, otherwise a wrapper;
		/// `transfer` says whether the reference is taken over.
		/// </summary>
		public static global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws `InvalidCastException` before the base constructor runs.
		/// The message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.github.evdalix.pdfviewer.scroll.ScrollHandle"));
			return handle;
		}

		public IScrollHandleInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// `GetObjectClass` returns a local reference that stops being valid when the current
			// JNI frame ends. It is promoted to a global reference so later method lookups can use
			// it, and the local one is then dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		protected override void Dispose (bool disposing)
		{
			// The global reference is released at most once: zeroing it afterwards makes a
			// repeated `Dispose` skip the delete, and the base dispose runs last.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		static Delegate cb_destroyLayout;
#pragma warning disable 0169
		/// <summary>
		/// Callback getter for the interface's `destroyLayout`, cached like the class's.
		/// </summary>
		static Delegate GetDestroyLayoutHandler ()
		{
			if (cb_destroyLayout == null)
				cb_destroyLayout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DestroyLayout);
			return cb_destroyLayout;
		}

		static void n_DestroyLayout (IntPtr jnienv, IntPtr native__this)
		{
			// Looks the object up as `IScrollHandle`, so whichever C# implementation backs it
			// receives the call.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DestroyLayout ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance; zero means not looked up yet.
		/// </summary>
		IntPtr id_destroyLayout;
		public void DestroyLayout ()
		{
			// Looked up on the object's concrete class on first use, then reused for every later
			// call on this wrapper.
			if (id_destroyLayout == IntPtr.Zero)
				id_destroyLayout = JNIEnv.GetMethodID (class_ref, "destroyLayout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_destroyLayout);
		}

		static Delegate cb_hide;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `hide` callback once.
		/// </summary>
		static Delegate GetHideHandler ()
		{
			if (cb_hide == null)
				cb_hide = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Hide);
			return cb_hide;
		}

		static void n_Hide (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Hide ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `hide`, filled on first call.
		/// </summary>
		IntPtr id_hide;
		public void Hide ()
		{
			// First call looks up `hide` with signature `()V`, and the call after it reuses the
			// cached ID.
			if (id_hide == IntPtr.Zero)
				id_hide = JNIEnv.GetMethodID (class_ref, "hide", "()V");
			JNIEnv.CallVoidMethod (Handle, id_hide);
		}

		static Delegate cb_hideDelayed;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `hideDelayed` callback once.
		/// </summary>
		static Delegate GetHideDelayedHandler ()
		{
			if (cb_hideDelayed == null)
				cb_hideDelayed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDelayed);
			return cb_hideDelayed;
		}

		static void n_HideDelayed (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideDelayed ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `hideDelayed`, zero until the first call.
		/// </summary>
		IntPtr id_hideDelayed;
		public void HideDelayed ()
		{
			if (id_hideDelayed == IntPtr.Zero)
				id_hideDelayed = JNIEnv.GetMethodID (class_ref, "hideDelayed", "()V");
			JNIEnv.CallVoidMethod (Handle, id_hideDelayed);
		}

		static Delegate cb_setPageNum_I;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `setPageNum` callback once.
		/// </summary>
		static Delegate GetSetPageNum_IHandler ()
		{
			if (cb_setPageNum_I == null)
				cb_setPageNum_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPageNum_I);
			return cb_setPageNum_I;
		}

		static void n_SetPageNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPageNum (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `setPageNum(int)`.
		/// </summary>
		IntPtr id_setPageNum_I;
		public unsafe void SetPageNum (int p0)
		{
			if (id_setPageNum_I == IntPtr.Zero)
				id_setPageNum_I = JNIEnv.GetMethodID (class_ref, "setPageNum", "(I)V");
			// One argument slot on the stack, valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setPageNum_I, __args);
		}

		static Delegate cb_setScroll_F;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `setScroll` callback once.
		/// </summary>
		static Delegate GetSetScroll_FHandler ()
		{
			if (cb_setScroll_F == null)
				cb_setScroll_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetScroll_F);
			return cb_setScroll_F;
		}

		static void n_SetScroll_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetScroll (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `setScroll(float)`.
		/// </summary>
		IntPtr id_setScroll_F;
		public unsafe void SetScroll (float p0)
		{
			if (id_setScroll_F == IntPtr.Zero)
				id_setScroll_F = JNIEnv.GetMethodID (class_ref, "setScroll", "(F)V");
			JValue* __args = stackalloc JValue [1];
			// The float is wrapped unchanged; the Java method's signature `(F)V` decides how it is
			// read.
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setScroll_F, __args);
		}

		static Delegate cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `setupLayout` callback once.
		/// </summary>
		static Delegate GetSetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_Handler ()
		{
			if (cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ == null)
				cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_);
			return cb_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_;
		}

		static void n_SetupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The `PDFView` argument is borrowed from the Java caller, as in the class's version.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetupLayout (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `setupLayout`, looked up with the full `PDFView` type signature.
		/// </summary>
		IntPtr id_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_;
		public unsafe void SetupLayout (global::Com.Github.Evdalix.Pdfviewer.PDFView p0)
		{
			if (id_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ == IntPtr.Zero)
				id_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_ = JNIEnv.GetMethodID (class_ref, "setupLayout", "(Lcom/github/evdalix/pdfviewer/PDFView;)V");
			JValue* __args = stackalloc JValue [1];
			// A null `p0` becomes a zero handle, which Java receives as null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setupLayout_Lcom_github_evdalix_pdfviewer_PDFView_, __args);
		}

		static Delegate cb_show;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `show` callback once.
		/// </summary>
		static Delegate GetShowHandler ()
		{
			if (cb_show == null)
				cb_show = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Show);
			return cb_show;
		}

		static void n_Show (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Show ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `show`.
		/// </summary>
		IntPtr id_show;
		public void Show ()
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetMethodID (class_ref, "show", "()V");
			JNIEnv.CallVoidMethod (Handle, id_show);
		}

		static Delegate cb_shown;
#pragma warning disable 0169
		/// <summary>
		/// Builds the interface's `shown` callback once; the `PP_Z` shape returns a boolean.
		/// </summary>
		static Delegate GetShownHandler ()
		{
			if (cb_shown == null)
				cb_shown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Shown);
			return cb_shown;
		}

		static bool n_Shown (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Shown ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached ID for `shown`, signature `()Z`.
		/// </summary>
		IntPtr id_shown;
		public bool Shown ()
		{
			if (id_shown == IntPtr.Zero)
				id_shown = JNIEnv.GetMethodID (class_ref, "shown", "()Z");
			// The Java boolean is returned straight to the caller.
			return JNIEnv.CallBooleanMethod (Handle, id_shown);
		}

	}

}
