/*
 * Raises the Java page-scroll callback as a .NET event. The constructor creates the Java
 * implementor object; each callback packs the int and float into PageScrollEventArgs and invokes
 * Handler with the stored sender, skipping the call when no handler is attached.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnPageScrollListener.onPageScrolled
	public class PageScrollEventArgs : global::System.EventArgs {

		public PageScrollEventArgs (int p0, float p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnPageScrollListenerImplementor")]
	internal sealed class IOnPageScrollListenerImplementor : global::Java.Lang.Object, IOnPageScrollListener {

		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java object and FinishCreateInstance runs its no-argument
		/// constructor, in that order.
		/// </summary>
		public IOnPageScrollListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnPageScrollListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<PageScrollEventArgs> Handler;
#pragma warning restore 0649

		public void OnPageScrolled (int p0, float p1)
		{
			// Local copy guards against the handler being cleared between check and call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new PageScrollEventArgs (p0, p1));
		}

		/// <summary>
		/// Requires a non-null value; true when no handler remains.
		/// </summary>
		internal static bool __IsEmpty (IOnPageScrollListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
