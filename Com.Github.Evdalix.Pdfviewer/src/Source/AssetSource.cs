/*
 * Exposes a Java IDocumentSource class to managed code. Managed callers use CreateDocument, which
 * sends a Context, a PdfiumCore and an optional password over JNI to the Java createDocument and
 * wraps the PdfDocument it returns. Calls from Java to a managed subclass go the other way: the
 * cached handler delegate leads to the static n_ method, which rebuilds managed objects from the
 * raw handles and calls the virtual CreateDocument. Every member reaches Java through the shared
 * static _members cache.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Source {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.source']/class[@name='AssetSource']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/source/AssetSource", DoNotGenerateAcw=true)]
	public class AssetSource : global::Java.Lang.Object, global::Com.Github.Evdalix.Pdfviewer.Source.IDocumentSource {

		/// <summary>
		/// Raw JNI handle of the Java class, read from the shared _members cache.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the runtime the member cache it uses to find this type's Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the runtime this type's Java class and managed
		/// type. It compares an instance against them to choose virtual dispatch, or nonvirtual
		/// dispatch for a managed subclass, so an override that calls base does not loop back into
		/// itself.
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
		/// The runtime uses this to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the given JNI reference or leaves it with the caller.
		/// </summary>
		protected AssetSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Marshaling delegate, built once on first request and reused for every later
		/// Java-to-managed call.
		/// </summary>
		static Delegate cb_createDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_;
		/// <summary>
		/// The Register attribute on CreateDocument names this method, so the runtime calls it when
		/// Java must reach a managed override.
		/// </summary>
		static Delegate GetCreateDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_Handler ()
		{
			if (cb_createDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_ == null)
				cb_createDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_CreateDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_);
			return cb_createDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java. The two pointers jnienv and native__this come first, then three
		/// object handles, which matches _JniMarshal_PPLLL_L: P for each pointer, L for each object
		/// reference, and L after the underscore for the object result.
		/// </summary>
		static IntPtr n_CreateDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_core, IntPtr native_password)
		{
			// DoNotTransfer on each handle because Java still owns these references, so the
			// wrappers must not free them.
			global::Com.Github.Evdalix.Pdfviewer.Source.AssetSource __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Source.AssetSource> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Bellaren.Pdfium.PdfiumCore? core = global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.PdfiumCore> (native_core, JniHandleOwnership.DoNotTransfer);
			// A null Java string yields a null password.
			string? password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so an override runs, then returns its result to Java as a
			// new local reference.
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateDocument (context, core, password));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.source']/class[@name='AssetSource']/method[@name='createDocument' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.bellaren.pdfium.PdfiumCore'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createDocument", "(Landroid/content/Context;Lcom/bellaren/pdfium/PdfiumCore;Ljava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", "GetCreateDocument_Landroid_content_Context_Lcom_bellaren_pdfium_PdfiumCore_Ljava_lang_String_Handler")]
		public unsafe virtual global::Com.Bellaren.Pdfium.PdfDocument CreateDocument (global::Android.Content.Context? context, global::Com.Bellaren.Pdfium.PdfiumCore? core, string? password)
		{
			// Local-reference copy of password, released in finally. A null password is passed as
			// a null reference.
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null context or core is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((core == null) ? IntPtr.Zero : ((global::Java.Lang.Object) core).Handle);
				__args [2] = new JniArgumentValue (native_password);
				// The member name, a dot and the JNI signature together form the key _members uses
				// to look up and cache the method ID.
				JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod ("createDocument.(Landroid/content/Context;Lcom/bellaren/pdfium/PdfiumCore;Ljava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", this, __args);
				// TransferLocalRef lets the returned wrapper take over and free the local
				// reference produced by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.PdfDocument> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether the call returns or throws, so the password reference never
				// outlives this method.
				JNIEnv.DeleteLocalRef (native_password);
				// Keeps the managed wrappers reachable until Java is done, so their references are
				// not released during the call.
				GC.KeepAlive (context);
				GC.KeepAlive (core);
			}
		}

		/// <summary>
		/// Holds the Java class reference and cached method IDs, keyed by the JNI class name. Every
		/// member above depends on it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/source/AssetSource", typeof (AssetSource));
	}
}
