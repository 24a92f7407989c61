/*
 * Exposes a Java link-tap object to managed code as read-only properties: two pairs of float
 * coordinates, the tapped PdfDocument.Link and a mapped RectF. Each property getter calls the
 * matching Java getter through JNI, using the shared _members table and a method id made of the
 * Java name and its type descriptor. Calls also run the other way. Each Get...Handler lazily
 * builds and caches a delegate to an n_ static method, which Java calls to reach a managed
 * override. That n_ method finds the managed peer and reads the property. Instances exist only by
 * wrapping a Java object through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Model {
	/// <summary>
	/// Binds this class to the named Java class. DoNotGenerateAcw stops the build from emitting a
	/// Java callable wrapper, because the Java class already exists.
	/// </summary>
	[Register ("com/github/evdalix/pdfviewer/model/LinkTapEvent", DoNotGenerateAcw = true)]
	public class LinkTapEvent : global::Java.Lang.Object {
		/// <summary>
		/// Caches the JNI class reference and the method lookups for the bound Java class. Every
		/// property and class_ref go through this table, so its class name must match the Register
		/// attribute's.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/model/LinkTapEvent", typeof (LinkTapEvent));

		/// <summary>
		/// Raw JNI handle of the bound Java class, for code in this assembly that calls JNI
		/// directly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static table makes the Java.Lang.Object base dispatch calls on an instance
		/// through this class's bindings.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this bound Java class and managed type, so the
		/// runtime can tell an exact instance from a managed subclass.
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
		/// Wraps an existing Java object. transfer decides whether this wrapper takes over the JNI
		/// reference (for example TransferLocalRef) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected LinkTapEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the delegate for Java-to-managed calls of getDocumentX. It stays null until
		/// GetGetDocumentXHandler first runs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getDocumentX;
#pragma warning disable format
		/// <summary>
		/// Named in the Register attribute on DocumentX. It creates the delegate over
		/// n_GetDocumentX once with JNINativeWrapper.CreateDelegate, then returns the cached one.
		/// </summary>
		static Delegate GetGetDocumentXHandler ()
		{
			if (cb_getDocumentX is null)
				cb_getDocumentX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDocumentX);
			return cb_getDocumentX;
		}

		/// <summary>
		/// Java supplies jnienv and native__this. GetObject finds the managed wrapper for
		/// native__this without taking over the reference (DoNotTransfer), and DocumentX supplies
		/// the float, so a managed override answers the Java call. The ! only silences the nullable
		/// warning.
		/// </summary>
		static float n_GetDocumentX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DocumentX;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// InvokeVirtualSingleMethod looks up getDocumentX by __id, calls it virtually with no
		/// arguments (null), and returns the Java float as a C# float.
		/// </summary>
		public unsafe virtual float DocumentX {
			[Register ("getDocumentX", "()F", "GetGetDocumentXHandler")]
			get {
			// The id pairs the Java method name with its JNI descriptor. Here ()F means no
			// parameters and a float result, and it must match the descriptor in the Register
			// attribute above.
			const string __id = "getDocumentX.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getDocumentY;
#pragma warning disable format
		/// <summary>
		/// Same lazy caching as GetGetDocumentXHandler, over n_GetDocumentY.
		/// </summary>
		static Delegate GetGetDocumentYHandler ()
		{
			if (cb_getDocumentY is null)
				cb_getDocumentY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetDocumentY);
			return cb_getDocumentY;
		}

		static float n_GetDocumentY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DocumentY;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Same path as DocumentX, calling getDocumentY with descriptor ()F.
		/// </summary>
		public unsafe virtual float DocumentY {
			[Register ("getDocumentY", "()F", "GetGetDocumentYHandler")]
			get {
			const string __id = "getDocumentY.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getLink;
#pragma warning disable format
		static Delegate GetGetLinkHandler ()
		{
			if (cb_getLink is null)
				cb_getLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLink);
			return cb_getLink;
		}

		/// <summary>
		/// ToLocalJniHandle turns the managed Link back into a JNI local reference for Java to
		/// receive. A null Link becomes a zero handle.
		/// </summary>
		static IntPtr n_GetLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Link);
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Calls getLink, whose descriptor names the nested Java class
		/// com.bellaren.pdfium.PdfDocument$Link (the $ marks nesting).
		/// </summary>
		public unsafe virtual global::Com.Bellaren.Pdfium.PdfDocument.Link Link {
			[Register ("getLink", "()Lcom/bellaren/pdfium/PdfDocument$Link;", "GetGetLinkHandler")]
			get {
			const string __id = "getLink.()Lcom/bellaren/pdfium/PdfDocument$Link;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it. A null Java result gives a zero handle and GetObject returns null;
				// the ! does not guard against that.
				return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.PdfDocument.Link> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getMappedLinkRect;
#pragma warning disable format
		static Delegate GetGetMappedLinkRectHandler ()
		{
			if (cb_getMappedLinkRect is null)
				cb_getMappedLinkRect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMappedLinkRect);
			return cb_getMappedLinkRect;
		}

		static IntPtr n_GetMappedLinkRect (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same conversion as n_GetLink, turning the managed RectF into a local reference.
			return JNIEnv.ToLocalJniHandle (__this.MappedLinkRect);
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Same object path as Link. It calls getMappedLinkRect and wraps the
		/// android.graphics.RectF it returns.
		/// </summary>
		public unsafe virtual global::Android.Graphics.RectF MappedLinkRect {
			[Register ("getMappedLinkRect", "()Landroid/graphics/RectF;", "GetGetMappedLinkRectHandler")]
			get {
			const string __id = "getMappedLinkRect.()Landroid/graphics/RectF;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getOriginalX;
#pragma warning disable format
		static Delegate GetGetOriginalXHandler ()
		{
			if (cb_getOriginalX is null)
				cb_getOriginalX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOriginalX);
			return cb_getOriginalX;
		}

		static float n_GetOriginalX (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalX;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Float getter like DocumentX, calling getOriginalX with descriptor ()F.
		/// </summary>
		public unsafe virtual float OriginalX {
			[Register ("getOriginalX", "()F", "GetGetOriginalXHandler")]
			get {
			const string __id = "getOriginalX.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "Parameter 'native__this' is required to preserve (dummy) member signature for generated native code.")]
		static Delegate? cb_getOriginalY;
#pragma warning disable format
		static Delegate GetGetOriginalYHandler ()
		{
			if (cb_getOriginalY is null)
				cb_getOriginalY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetOriginalY);
			return cb_getOriginalY;
		}

		static float n_GetOriginalY (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OriginalY;
		}
#pragma warning restore format
#pragma warning disable CA1416, CA1418
		/// <summary>
		/// Float getter like DocumentX, calling getOriginalY with descriptor ()F.
		/// </summary>
		public unsafe virtual float OriginalY {
			[Register ("getOriginalY", "()F", "GetGetOriginalYHandler")]
			get {
			const string __id = "getOriginalY.()F";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}
		}
#pragma warning restore CA1416, CA1418

	}
}
