/*
 * Exposes a Java page-part object to managed code: page number, cache order, a thumbnail flag,
 * page-relative bounds as a RectF and a rendered Bitmap. Each accessor calls the matching Java
 * method through JNI via the shared _members table and an id of Java name plus type descriptor.
 * For Java calls into managed overrides, each Get...Handler lazily caches a delegate to an n_
 * method, which resolves the managed peer and reads or writes the property. CacheOrder is the only
 * property with a setter; the rest are read-only.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Model {
	/// <summary>
	/// Binds this class to the named Java class. DoNotGenerateAcw stops the build from emitting a
	/// Java callable wrapper, because that class already exists.
	/// </summary>
	[Register ("com/github/evdalix/pdfviewer/model/PagePart", DoNotGenerateAcw = true)]
	public class PagePart : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the bound Java class. Its class name must equal the Register
		/// attribute's, or method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/model/PagePart", typeof (PagePart));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the Java.Lang.Object base at this class's member table, so calls on an instance
		/// use these bindings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class and managed type, which the runtime compares with an
		/// instance's real type to spot managed subclasses.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only way to create a PagePart here: it wraps an existing Java reference, with transfer
		/// stating who owns that reference afterwards.
		/// </summary>
		protected PagePart (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getCacheOrder;
#pragma warning disable format
		/// <summary>
		/// Creates the delegate over n_GetCacheOrder on first use and reuses it after that; the
		/// Register attribute on the CacheOrder getter names this method.
		/// </summary>
		static Delegate GetGetCacheOrderHandler ()
		{
			if (cb_getCacheOrder is null)
				cb_getCacheOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCacheOrder);
			return cb_getCacheOrder;
		}

		/// <summary>
		/// Java reaches managed code here. The peer is looked up without taking over native__this,
		/// and CacheOrder is read, so an override answers the call.
		/// </summary>
		static int n_GetCacheOrder (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CacheOrder;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
	/// <summary>
	/// Delegate for the setter side of CacheOrder. It stays null until GetSetCacheOrder_IHandler
	/// first runs.
	/// </summary>
	static Delegate? cb_setCacheOrder_I;
#pragma warning restore CA1416, CA1418
#pragma warning disable format
		static Delegate GetSetCacheOrder_IHandler ()
		{
			if (cb_setCacheOrder_I is null)
				cb_setCacheOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCacheOrder_I);
			return cb_setCacheOrder_I;
		}

		/// <summary>
		/// Java passes the new int as cacheOrder. Assigning it to CacheOrder runs the managed
		/// setter, so a subclass override sees the value.
		/// </summary>
		static void n_SetCacheOrder_I (IntPtr jnienv, IntPtr native__this, int cacheOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CacheOrder = cacheOrder;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// The getter uses descriptor ()I, no arguments and an int result, via
		/// InvokeVirtualInt32Method.
		/// </summary>
		public unsafe virtual int CacheOrder {
			[Register ("getCacheOrder", "()I", "GetGetCacheOrderHandler")]
			get {
			const string __id = "getCacheOrder.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		// The setter uses descriptor (I)V: one int parameter, no result.
		[Register ("setCacheOrder", "(I)V", "GetSetCacheOrder_IHandler")]
		set {
			const string __id = "setCacheOrder.(I)V";
			try {
				// A one-slot argument array on the stack (stackalloc, which is why the property is
				// unsafe) carries value. It lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_isThumbnail;
#pragma warning disable format
		/// <summary>
		/// Same lazy delegate caching as the CacheOrder handlers, over n_IsThumbnail.
		/// </summary>
		static Delegate GetIsThumbnailHandler ()
		{
			if (cb_isThumbnail is null)
				cb_isThumbnail = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsThumbnail);
			return cb_isThumbnail;
		}

		static bool n_IsThumbnail (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsThumbnail;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// InvokeVirtualBooleanMethod calls isThumbnail (descriptor ()Z) and maps the Java boolean
		/// to bool.
		/// </summary>
		public unsafe virtual bool IsThumbnail {
			[Register ("isThumbnail", "()Z", "GetIsThumbnailHandler")]
			get {
			const string __id = "isThumbnail.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getPage;
#pragma warning disable format
		static Delegate GetGetPageHandler ()
		{
			if (cb_getPage is null)
				cb_getPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPage);
			return cb_getPage;
		}

		/// <summary>
		/// Resolves the managed peer for native__this and returns its Page, so Java calls reach an
		/// override.
		/// </summary>
		static int n_GetPage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Page;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Read-only int, fetched from getPage with descriptor ()I.
		/// </summary>
		public unsafe virtual int Page {
			[Register ("getPage", "()I", "GetGetPageHandler")]
			get {
			const string __id = "getPage.()I";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getPageRelativeBounds;
#pragma warning disable format
		static Delegate GetGetPageRelativeBoundsHandler ()
		{
			if (cb_getPageRelativeBounds is null)
				cb_getPageRelativeBounds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageRelativeBounds);
			return cb_getPageRelativeBounds;
		}

		/// <summary>
		/// ToLocalJniHandle returns the managed RectF to Java as a local reference; a null RectF
		/// becomes a zero handle.
		/// </summary>
		static IntPtr n_GetPageRelativeBounds (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PageRelativeBounds);
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Calls getPageRelativeBounds and wraps the RectF it returns.
		/// </summary>
		public unsafe virtual global::Android.Graphics.RectF PageRelativeBounds {
			[Register ("getPageRelativeBounds", "()Landroid/graphics/RectF;", "GetGetPageRelativeBoundsHandler")]
			get {
			const string __id = "getPageRelativeBounds.()Landroid/graphics/RectF;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the new wrapper. A null
				// Java result yields null despite the !.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getRenderedBitmap;
#pragma warning disable format
		static Delegate GetGetRenderedBitmapHandler ()
		{
			if (cb_getRenderedBitmap is null)
				cb_getRenderedBitmap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderedBitmap);
			return cb_getRenderedBitmap;
		}

		/// <summary>
		/// Hands the managed Bitmap back to Java as a local reference, or a zero handle for null.
		/// </summary>
		static IntPtr n_GetRenderedBitmap (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.PagePart> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.RenderedBitmap);
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Each read calls getRenderedBitmap again through JNI and wraps the
		/// android.graphics.Bitmap it returns.
		/// </summary>
		public unsafe virtual global::Android.Graphics.Bitmap RenderedBitmap {
			[Register ("getRenderedBitmap", "()Landroid/graphics/Bitmap;", "GetGetRenderedBitmapHandler")]
			get {
			const string __id = "getRenderedBitmap.()Landroid/graphics/Bitmap;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned local reference (TransferLocalRef).
				// When Java returns null, GetObject gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

	}
}
