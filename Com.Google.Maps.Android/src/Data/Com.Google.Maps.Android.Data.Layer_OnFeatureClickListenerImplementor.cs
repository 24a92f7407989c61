/*
 * A managed listener whose Java peer is registered under its own Java class name. Java calls to
 * onFeatureClick reach OnFeatureClick here, which raises Handler with the layer as sender.
 * Layer.FeatureClick creates it, and __IsEmpty tells it when to unregister.
 */
using System;
using Android.Runtime;

namespace Com.Google.Maps.Android.Data
{
	partial class Layer
	{
		[global::Android.Runtime.Register ("mono/com/google/maps/android/data/Layer_OnFeatureClickListenerImplementor")]
		internal sealed class IOnFeatureClickListenerImplementor : global::Java.Lang.Object, global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListener
		{
			object sender;

			public EventHandler<global::Com.Google.Maps.Android.Data.Layer.FeatureClickEventArgs>? Handler;
			
			/// <summary>
			/// StartCreateInstance makes the Java peer with its no-argument constructor, and
			/// TransferLocalRef lets the base take that reference. FinishCreateInstance then
			/// completes construction.
			/// </summary>
			public IOnFeatureClickListenerImplementor (object sender)
				: base (
						global::Android.Runtime.JNIEnv.StartCreateInstance("mono/com/google/maps/android/data/Layer_OnFeatureClickListenerImplementor", "()V"),
						JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance(((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}
			
			public void OnFeatureClick (global::Com.Google.Maps.Android.Data.Feature? p0)
			{
				// Copies Handler to a local first, so a handler removed between the null check and
				// the call cannot cause a null delegate call.
				EventHandler<global::Com.Google.Maps.Android.Data.Layer.FeatureClickEventArgs>? __h = Handler;
				if (__h != null)
					__h (sender, new global::Com.Google.Maps.Android.Data.Layer.FeatureClickEventArgs(p0));
			}
			
			internal static bool __IsEmpty (global::Com.Google.Maps.Android.Data.Layer.IOnFeatureClickListenerImplementor value)
			{
				return value.Handler == null;
			}
		}
	}
}
