/*
 * Raises the Java error listener's onError as a .NET event. The constructor creates the Java
 * implementor object and keeps the sender; each Java callback wraps the Throwable in
 * ErrorEventArgs and invokes Handler if one is attached, otherwise the error is dropped.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnErrorListener.onError
	public class ErrorEventArgs : global::System.EventArgs {

		public ErrorEventArgs (global::Java.Lang.Throwable p0)
		{
			this.p0 = p0;
		}

		global::Java.Lang.Throwable p0;
		public global::Java.Lang.Throwable P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnErrorListenerImplementor")]
	internal sealed class IOnErrorListenerImplementor : global::Java.Lang.Object, IOnErrorListener {

		object sender;

		/// <summary>
		/// The Java object is created and then its no-argument constructor is run, in that order,
		/// before the sender is stored.
		/// </summary>
		public IOnErrorListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnErrorListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<ErrorEventArgs> Handler;
#pragma warning restore 0649

		public void OnError (global::Java.Lang.Throwable p0)
		{
			// Local copy keeps the check and the call on the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new ErrorEventArgs (p0));
		}

		/// <summary>
		/// Throws on a null value; true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnErrorListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
