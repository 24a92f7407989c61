/*
 * Turns the Java draw listener's layer-drawn callback into a .NET event. Constructing the
 * implementor creates a matching Java object; each callback packs the canvas, two floats and an
 * int into DrawEventArgs and raises it on Handler with the stored sender. __IsEmpty reports when
 * no handler remains.
 */
using System;
using Android.Runtime;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// event args for com.github.evdalix.pdfviewer.listener.OnDrawListener.onLayerDrawn
	public class DrawEventArgs : global::System.EventArgs {

		public DrawEventArgs (global::Android.Graphics.Canvas p0, float p1, float p2, int p3)
		{
			this.p0 = p0;
			this.p1 = p1;
			this.p2 = p2;
			this.p3 = p3;
		}

		global::Android.Graphics.Canvas p0;
		public global::Android.Graphics.Canvas P0 {
			get { return p0; }
		}

		float p1;
		public float P1 {
			get { return p1; }
		}

		float p2;
		public float P2 {
			get { return p2; }
		}

		int p3;
		public int P3 {
			get { return p3; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/github/evdalix/pdfviewer/listener/OnDrawListenerImplementor")]
	internal sealed class IOnDrawListenerImplementor : global::Java.Lang.Object, IOnDrawListener {

		object sender;

		/// <summary>
		/// StartCreateInstance makes the Java object with the no-argument signature and the base
		/// takes over its local reference; FinishCreateInstance then runs the Java constructor, so
		/// this order must hold.
		/// </summary>
		public IOnDrawListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/github/evdalix/pdfviewer/listener/OnDrawListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler<DrawEventArgs> Handler;
#pragma warning restore 0649

		public void OnLayerDrawn (global::Android.Graphics.Canvas p0, float p1, float p2, int p3)
		{
			// Copying the delegate first means a handler removed between the null check and the
			// call cannot cause a null dereference.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DrawEventArgs (p0, p1, p2, p3));
		}

		/// <summary>
		/// value must not be null; returns true once every handler has been removed.
		/// </summary>
		internal static bool __IsEmpty (IOnDrawListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
