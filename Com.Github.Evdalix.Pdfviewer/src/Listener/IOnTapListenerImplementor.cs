/*
 * Raises the Java tap callback as a .NET event and returns a result to Java. The constructor
 * creates the Java implementor object; each tap builds TapEventArgs with the MotionEvent, lets
 * Handler change Handled, and hands that value back to the Java caller.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnTapListener.onTap
	public class TapEventArgs : global::System.EventArgs {

		/// <summary>
		/// Writable so a handler can report that it did not consume the tap.
		/// </summary>
		bool handled;
		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		public TapEventArgs (bool handled, global::Android.Views.MotionEvent p0)
		{
			this.handled = handled;
			this.p0 = p0;
		}

		global::Android.Views.MotionEvent p0;
		public global::Android.Views.MotionEvent P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnTapListenerImplementor")]
	internal sealed class IOnTapListenerImplementor : global::Java.Lang.Object, IOnTapListener {

		object sender;

		public IOnTapListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnTapListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<TapEventArgs> Handler;
#pragma warning restore 0649

		/// <summary>
		/// Returns false with no handler; with one, Handled starts true, so a handler that sets
		/// nothing reports the tap as handled, and one that sets Handled to false makes this return
		/// false.
		/// </summary>
		public bool OnTap (global::Android.Views.MotionEvent p0)
		{
			var __h = Handler;
			if (__h == null)
				return false;
			var __e = new TapEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// Requires a non-null value; true once every handler has been removed.
		/// </summary>
		internal static bool __IsEmpty (IOnTapListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
