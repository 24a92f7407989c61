/*
 * Raises the Java initially-rendered callback as a .NET event. The constructor creates the Java
 * implementor object; each callback wraps its int in RenderEventArgs and invokes Handler with the
 * stored sender, or does nothing when Handler is null.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnRenderListener.onInitiallyRendered
	public class RenderEventArgs : global::System.EventArgs {

		public RenderEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnRenderListenerImplementor")]
	internal sealed class IOnRenderListenerImplementor : global::Java.Lang.Object, IOnRenderListener {

		object sender;

		/// <summary>
		/// Creates the Java object, adopts its local reference, then runs the no-argument
		/// constructor.
		/// </summary>
		public IOnRenderListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnRenderListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<RenderEventArgs> Handler;
#pragma warning restore 0649

		public void OnInitiallyRendered (int p0)
		{
			// Delegate read once so check and call match.
			var __h = Handler;
			if (__h != null)
				__h (sender, new RenderEventArgs (p0));
		}

		/// <summary>
		/// Throws on null value; true once no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnRenderListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
