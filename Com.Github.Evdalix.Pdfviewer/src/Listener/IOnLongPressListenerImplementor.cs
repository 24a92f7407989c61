/*
 * Raises the Java long-press callback as a .NET event carrying the MotionEvent. The constructor
 * creates the Java implementor and keeps the sender; each callback builds LongPressEventArgs and
 * invokes Handler if set. Java receives no result from this callback.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnLongPressListener.onLongPress
	public class LongPressEventArgs : global::System.EventArgs {

		public LongPressEventArgs (global::Android.Views.MotionEvent p0)
		{
			this.p0 = p0;
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnLongPressListenerImplementor")]
	internal sealed class IOnLongPressListenerImplementor : global::Java.Lang.Object, IOnLongPressListener {

		object sender;

		/// <summary>
		/// Java object is created, then its no-argument constructor runs; the base class adopts the
		/// local reference.
		/// </summary>
		public IOnLongPressListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnLongPressListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<LongPressEventArgs> Handler;
#pragma warning restore 0649

		public void OnLongPress (global::Android.Views.MotionEvent p0)
		{
			// Reading Handler once avoids a race with a handler removed mid-call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new LongPressEventArgs (p0));
		}

		/// <summary>
		/// Throws on null value; true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IOnLongPressListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
