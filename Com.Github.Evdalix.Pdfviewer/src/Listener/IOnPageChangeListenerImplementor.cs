/*
 * Raises the Java page-change callback as a .NET event. The constructor creates the Java
 * implementor object; each callback packs its two ints, in the order Java passes them, into
 * PageChangeEventArgs and invokes Handler with the stored sender, or does nothing without one.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnPageChangeListener.onPageChanged
	public class PageChangeEventArgs : global::System.EventArgs {

		public PageChangeEventArgs (int p0, int p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		int p1;
		public int P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnPageChangeListenerImplementor")]
	internal sealed class IOnPageChangeListenerImplementor : global::Java.Lang.Object, IOnPageChangeListener {

		object sender;

		/// <summary>
		/// Creation is split: StartCreateInstance gives the handle the base adopts,
		/// FinishCreateInstance runs the no-argument Java constructor.
		/// </summary>
		public IOnPageChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnPageChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PageChangeEventArgs> Handler;
#pragma warning restore 0649

		public void OnPageChanged (int p0, int p1)
		{
			// Local copy so the null check and the call see the same delegate.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PageChangeEventArgs (p0, p1));
		}

		/// <summary>
		/// Needs a non-null value; true once no handler remains.
		/// </summary>
		internal static bool __IsEmpty (IOnPageChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
