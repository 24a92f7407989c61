/*
 * Raises the Java page-error callback as a .NET event. The constructor creates the Java
 * implementor object; each callback wraps the page int and the Throwable in PageErrorEventArgs,
 * keeping Java's argument order, and invokes Handler with the stored sender if one is attached;
 * otherwise the error is dropped.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnPageErrorListener.onPageError
	public class PageErrorEventArgs : global::System.EventArgs {

		public PageErrorEventArgs (int p0, global::Java.Lang.Throwable p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Java.Lang.Throwable p1;
		public global::Java.Lang.Throwable P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnPageErrorListenerImplementor")]
	internal sealed class IOnPageErrorListenerImplementor : global::Java.Lang.Object, IOnPageErrorListener {

		object sender;

		/// <summary>
		/// Java object first, then its no-argument constructor, before the sender is stored.
		/// </summary>
		public IOnPageErrorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnPageErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PageErrorEventArgs> Handler;
#pragma warning restore 0649

		public void OnPageError (int p0, global::Java.Lang.Throwable p1)
		{
			// Reading the delegate once keeps check and call consistent if handlers change
			// concurrently.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PageErrorEventArgs (p0, p1));
		}

		/// <summary>
		/// Throws on null value; true once every handler has been removed.
		/// </summary>
		internal static bool __IsEmpty (IOnPageErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
