/*
 * Binds the constructor of the Java default scroll handle to managed code. The base is given a
 * zero handle and takes no ownership; the body creates the Java object itself, unless a Java
 * instance is already attached to this wrapper, in which case it returns at once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Scroll
{
	public partial class DefaultScrollHandle {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.github.evdalix.pdfviewer.scroll']/class[@name='DefaultScrollHandle']/constructor[@name='DefaultScrollHandle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DefaultScrollHandle (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/Context;)V";

			// A non-zero handle means the Java object already exists, so creating a second one is
			// skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed so a managed subclass is created as its own Java
				// type; the wrapper then adopts the local reference before the Java constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed context alive until the Java call has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
