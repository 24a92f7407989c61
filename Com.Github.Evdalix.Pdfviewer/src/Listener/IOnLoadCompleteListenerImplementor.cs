/*
 * Raises the Java load-complete callback as a .NET event. The constructor builds the Java
 * implementor object; each callback wraps its int in LoadCompleteEventArgs and invokes Handler
 * with the stored sender, doing nothing when Handler is null.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnLoadCompleteListener.loadComplete
	public class LoadCompleteEventArgs : global::System.EventArgs {

		public LoadCompleteEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnLoadCompleteListenerImplementor")]
	internal sealed class IOnLoadCompleteListenerImplementor : global::Java.Lang.Object, IOnLoadCompleteListener {

		object sender;

		/// <summary>
		/// Start then finish creation of the Java object with its no-argument constructor; the base
		/// takes ownership of the local reference.
		/// </summary>
		public IOnLoadCompleteListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnLoadCompleteListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<LoadCompleteEventArgs> Handler;
#pragma warning restore 0649

		public void LoadComplete (int p0)
		{
			// The delegate is read once so removal during the call cannot null it between check
			// and invoke.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LoadCompleteEventArgs (p0));
		}

		/// <summary>
		/// Requires a non-null value; true once every handler is gone.
		/// </summary>
		internal static bool __IsEmpty (IOnLoadCompleteListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
