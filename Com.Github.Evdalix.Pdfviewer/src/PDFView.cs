/*
 * Wraps a Java PDF viewer, a RelativeLayout subclass, so .NET code can drive it. Each property or
 * method packs its arguments into a stack-allocated JniArgumentValue buffer and calls the Java
 * method named by a "name.descriptor" key through the shared _members table. Any Java reference
 * that comes back is wrapped as a managed object. The From* methods return a nested Configurator
 * whose option methods each return a Configurator, so options chain and end with Load. The cb_
 * fields, Get*Handler factories and n_* methods carry calls the other way, from Java into
 * overrides on managed subclasses.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/PDFView", DoNotGenerateAcw=true)]
	public class PDFView : global::Android.Widget.RelativeLayout {
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/constrant[@name='DEFAULT_MAX_SCALE']"
		[Register ("DEFAULT_MAX_SCALE")]
		public const float DefaultMaxScale = (float) 3;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/constrant[@name='DEFAULT_MID_SCALE']"
		[Register ("DEFAULT_MID_SCALE")]
		public const float DefaultMidScale = (float) 1.75;
		// Metadata.xml XPath constant reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/constrant[@name='DEFAULT_MIN_SCALE']"
		[Register ("DEFAULT_MIN_SCALE")]
		public const float DefaultMinScale = (float) 1;

		/// <summary>
		/// One member table for the Java class com/github/evdalix/pdfviewer/PDFView. It resolves
		/// the class once and caches each method ID under the __id strings used below, so every
		/// wrapper member shares these lookups. Lookups go by string, so a misspelled name or
		/// descriptor still compiles and fails only when that member is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/PDFView", typeof (PDFView));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type. The handle belongs to
		/// _members, so whoever reads it borrows it and does not own it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returning this class's own table makes invocations routed through JniPeerMembers resolve
		/// against the Java PDFView class, not against the RelativeLayout table inherited from the
		/// base wrapper.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper layer stands for. Invocation paths compare an instance's runtime type with
		/// ThresholdType to decide whether a call may dispatch virtually or must target this Java
		/// class directly.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// A managed subclass of PDFView reports a GetType() different from this value, which is
		/// how the runtime tells a plain wrapper from a subclass that carries overrides.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this, not user code, when a Java PDFView handle needs a managed
		/// wrapper. transfer decides whether the wrapper takes over javaReference
		/// (TransferLocalRef, TransferGlobalRef) or leaves the caller's reference untouched
		/// (DoNotTransfer). The base class does the reference bookkeeping.
		/// </summary>
		protected PDFView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getCurrentPage' and count(parameter)=0]"
		public virtual unsafe int CurrentPage {
			// Binds the getter to Java getCurrentPage with descriptor ()I, meaning no parameters
			// and an int result. The third argument names the handler factory used when a managed
			// subclass overrides this property.
			[Register ("getCurrentPage", "()I", "GetGetCurrentPageHandler")]
			get {
				// The key is the method name plus its JNI descriptor. _members looks up the method
				// ID on first use and reuses it afterwards, so the string must match the Java
				// declaration exactly.
				const string __id = "getCurrentPage.()I";

				try {
					// There are no parameters, so the argument pointer is null. The jint comes
					// back as a C# int with no conversion, and nothing is cached here, so each
					// read asks Java again.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getCurrentXOffset' and count(parameter)=0]"
		public virtual unsafe float CurrentXOffset {
			// Descriptor ()F: the Java getter takes nothing and returns a jfloat, which maps
			// directly to a C# float.
			[Register ("getCurrentXOffset", "()F", "GetGetCurrentXOffsetHandler")]
			get {
				const string __id = "getCurrentXOffset.()F";

				try {
					// InvokeVirtualSingleMethod is the float-returning call. "Single" is the .NET
					// name for a 32-bit float, matching the F in the descriptor.
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getCurrentYOffset' and count(parameter)=0]"
		public virtual unsafe float CurrentYOffset {
			// Same shape as CurrentXOffset but bound to getCurrentYOffset. The two are separate
			// JNI calls, each crossing into Java on its own.
			[Register ("getCurrentYOffset", "()F", "GetGetCurrentYOffsetHandler")]
			get {
				const string __id = "getCurrentYOffset.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getDocumentMeta' and count(parameter)=0]"
		public virtual unsafe global::Com.Bellaren.Pdfium.PdfDocument.Meta DocumentMeta {
			// The return descriptor Lcom/bellaren/pdfium/PdfDocument$Meta; names a class object.
			// The "$" marks Meta as a class nested in PdfDocument, mirrored on the managed side as
			// PdfDocument.Meta.
			[Register ("getDocumentMeta", "()Lcom/bellaren/pdfium/PdfDocument$Meta;", "GetGetDocumentMetaHandler")]
			get {
				const string __id = "getDocumentMeta.()Lcom/bellaren/pdfium/PdfDocument$Meta;";

				try {
					// InvokeVirtualObjectMethod hands back a local JNI reference. That reference
					// is valid only until the current native frame ends, so it is turned into a
					// managed wrapper on the next line.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the local reference to GetObject, which takes it over
					// for the wrapper. If Java returned null, the handle is zero and GetObject
					// returns null, so callers must expect a null DocumentMeta.
					return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.PdfDocument.Meta> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isAnnotationRendering' and count(parameter)=0]"
		public virtual unsafe bool IsAnnotationRendering {
			// Descriptor ()Z: Java returns a jboolean, which InvokeVirtualBooleanMethod converts
			// to a C# bool.
			[Register ("isAnnotationRendering", "()Z", "GetIsAnnotationRenderingHandler")]
			get {
				const string __id = "isAnnotationRendering.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isAntialiasing' and count(parameter)=0]"
		public virtual unsafe bool IsAntialiasing {
			// No setter is declared here. The related writers in this file are
			// EnableAntialiasing(bool) on PDFView and EnableAntialiasing(bool) on Configurator,
			// each a separate Java method.
			[Register ("isAntialiasing", "()Z", "GetIsAntialiasingHandler")]
			get {
				const string __id = "isAntialiasing.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isAutoSpacingEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsAutoSpacingEnabled {
			// Bound to isAutoSpacingEnabled ()Z. The matching option in this file is
			// Configurator.AutoSpacing(bool); PDFView declares no setter for it.
			[Register ("isAutoSpacingEnabled", "()Z", "GetIsAutoSpacingEnabledHandler")]
			get {
				const string __id = "isAutoSpacingEnabled.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isBestQuality' and count(parameter)=0]"
		public virtual unsafe bool IsBestQuality {
			// Bound to isBestQuality ()Z. The writer in this file is UseBestQuality(bool), a plain
			// method rather than a property setter.
			[Register ("isBestQuality", "()Z", "GetIsBestQualityHandler")]
			get {
				const string __id = "isBestQuality.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isFitEachPage' and count(parameter)=0]"
		public virtual unsafe bool IsFitEachPage {
			// Bound to isFitEachPage ()Z. The only writer in this file is the Configurator's
			// FitEachPage option.
			[Register ("isFitEachPage", "()Z", "GetIsFitEachPageHandler")]
			get {
				const string __id = "isFitEachPage.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isOnDualPageMode' and count(parameter)=0]"
		public virtual unsafe bool IsOnDualPageMode {
			// Bound to isOnDualPageMode ()Z. The Java getter's name does not pair with
			// setDualPageMode, so the read is a property and the write stays the separate
			// SetDualPageMode method.
			[Register ("isOnDualPageMode", "()Z", "GetIsOnDualPageModeHandler")]
			get {
				const string __id = "isOnDualPageMode.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isOnLandscapeOrientation' and count(parameter)=0]"
		public virtual unsafe bool IsOnLandscapeOrientation {
			// Bound to isOnLandscapeOrientation ()Z. The write side in this file is
			// SetLandscapeOrientation(bool) or the Configurator's LandscapeOrientation option.
			[Register ("isOnLandscapeOrientation", "()Z", "GetIsOnLandscapeOrientationHandler")]
			get {
				const string __id = "isOnLandscapeOrientation.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isPageFlingEnabled' and count(parameter)=0]"
		public virtual unsafe bool IsPageFlingEnabled {
			// Bound to isPageFlingEnabled ()Z. Writes go through SetPageFling(bool) or
			// Configurator.PageFling(bool).
			[Register ("isPageFlingEnabled", "()Z", "GetIsPageFlingEnabledHandler")]
			get {
				const string __id = "isPageFlingEnabled.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isRecycled' and count(parameter)=0]"
		public virtual unsafe bool IsRecycled {
			// Bound to isRecycled ()Z, a read-only flag. Recycle() further down is the void call
			// with the matching name.
			[Register ("isRecycled", "()Z", "GetIsRecycledHandler")]
			get {
				const string __id = "isRecycled.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isSwipeVertical' and count(parameter)=0]"
		public virtual unsafe bool IsSwipeVertical {
			// Bound to isSwipeVertical ()Z. The Configurator option of the same kind is
			// SwipeHorizontal(bool), so the two names describe opposite axes.
			[Register ("isSwipeVertical", "()Z", "GetIsSwipeVerticalHandler")]
			get {
				const string __id = "isSwipeVertical.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isZooming' and count(parameter)=0]"
		public virtual unsafe bool IsZooming {
			// Bound to isZooming ()Z. It is read-only, and nothing in this class sets it directly.
			[Register ("isZooming", "()Z", "GetIsZoomingHandler")]
			get {
				const string __id = "isZooming.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getMaxZoom' and count(parameter)=0]"
		public virtual unsafe float MaxZoom {
			// The property pairs Java getMaxZoom ()F with setMaxZoom (F)V. The Register attribute
			// sits on each accessor because each maps to a different Java method.
			[Register ("getMaxZoom", "()F", "GetGetMaxZoomHandler")]
			get {
				const string __id = "getMaxZoom.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter binding with descriptor (F)V, one float in and nothing back. Its handler
			// factory GetSetMaxZoom_FHandler carries the _F suffix for the float parameter.
			[Register ("setMaxZoom", "(F)V", "GetSetMaxZoom_FHandler")]
			set {
				const string __id = "setMaxZoom.(F)V";

				try {
					// stackalloc reserves one JniArgumentValue slot on the stack. It is freed when
					// the accessor returns, so the finally block has nothing to release.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Wraps the implicit value as a jfloat. Slot order must follow the
					// descriptor's parameter order; here there is only one parameter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getMidZoom' and count(parameter)=0]"
		public virtual unsafe float MidZoom {
			// Getter bound to getMidZoom ()F. As with MaxZoom and MinZoom, the value lives on the
			// Java object and is fetched on every read.
			[Register ("getMidZoom", "()F", "GetGetMidZoomHandler")]
			get {
				const string __id = "getMidZoom.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setMidZoom (F)V. This wrapper passes any float through, so any range
			// check belongs to the Java side.
			[Register ("setMidZoom", "(F)V", "GetSetMidZoom_FHandler")]
			set {
				const string __id = "setMidZoom.(F)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getMinZoom' and count(parameter)=0]"
		public virtual unsafe float MinZoom {
			// Getter bound to getMinZoom ()F.
			[Register ("getMinZoom", "()F", "GetGetMinZoomHandler")]
			get {
				const string __id = "getMinZoom.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setMinZoom (F)V. Nothing on this side checks the value against
			// MidZoom or MaxZoom, so a caller can pass any float.
			[Register ("setMinZoom", "(F)V", "GetSetMinZoom_FHandler")]
			set {
				const string __id = "setMinZoom.(F)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getPageCount' and count(parameter)=0]"
		public virtual unsafe int PageCount {
			// Bound to getPageCount ()I. It is read-only, and the int is passed straight back.
			[Register ("getPageCount", "()I", "GetGetPageCountHandler")]
			get {
				const string __id = "getPageCount.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getPageFitPolicy' and count(parameter)=0]"
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy PageFitPolicy {
			// The return type is the Java class com/github/evdalix/pdfviewer/util/FitPolicy,
			// wrapped as the managed FitPolicy type.
			[Register ("getPageFitPolicy", "()Lcom/github/evdalix/pdfviewer/util/FitPolicy;", "GetGetPageFitPolicyHandler")]
			get {
				const string __id = "getPageFitPolicy.()Lcom/github/evdalix/pdfviewer/util/FitPolicy;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Same ownership rule as DocumentMeta: the local reference goes to the
					// wrapper, and a null Java result becomes null.
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isPageSnap' and count(parameter)=0]"
		public virtual unsafe bool PageSnap {
			// The Java pair isPageSnap ()Z and setPageSnap (Z)V is folded into one bool property.
			// Unlike the Is* properties above, this one is writable.
			[Register ("isPageSnap", "()Z", "GetIsPageSnapHandler")]
			get {
				const string __id = "isPageSnap.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter descriptor (Z)V: one jboolean in, void out.
			[Register ("setPageSnap", "(Z)V", "GetSetPageSnap_ZHandler")]
			set {
				const string __id = "setPageSnap.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue(bool) stores the flag as a JNI jboolean, 1 for true and 0
					// for false.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getPositionOffset' and count(parameter)=0]"
		public virtual unsafe float PositionOffset {
			// Getter bound to getPositionOffset ()F.
			[Register ("getPositionOffset", "()F", "GetGetPositionOffsetHandler")]
			get {
				const string __id = "getPositionOffset.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// This setter maps to the one-argument setPositionOffset (F)V. The two-argument
			// overload (FZ)V further down is a separate Java method, reached only through
			// SetPositionOffset(float, bool).
			[Register ("setPositionOffset", "(F)V", "GetSetPositionOffset_FHandler")]
			set {
				const string __id = "setPositionOffset.(F)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The setter's value reaches a managed override as the parameter named
					// progress in n_SetPositionOffset_F.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getSpacingPx' and count(parameter)=0]"
		public virtual unsafe int SpacingPx {
			[Register ("getSpacingPx", "()I", "GetGetSpacingPxHandler")]
			get {
				const string __id = "getSpacingPx.()I";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='isSwipeEnabled' and count(parameter)=0]"
		public virtual unsafe bool SwipeEnabled {
			// The Java pair isSwipeEnabled ()Z and setSwipeEnabled (Z)V is exposed as one
			// read-write property.
			[Register ("isSwipeEnabled", "()Z", "GetIsSwipeEnabledHandler")]
			get {
				const string __id = "isSwipeEnabled.()Z";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter binding to setSwipeEnabled (Z)V. Configurator.EnableSwipe(bool) is a
			// different Java method that takes a flag of the same name.
			[Register ("setSwipeEnabled", "(Z)V", "GetSetSwipeEnabled_ZHandler")]
			set {
				const string __id = "setSwipeEnabled.(Z)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getTableOfContents' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Bellaren.Pdfium.PdfDocument.Bookmark> TableOfContents {
			// The descriptor ()Ljava/util/List; carries no element type because Java erases
			// generics. The Bookmark element type exists only in this managed declaration.
			[Register ("getTableOfContents", "()Ljava/util/List;", "GetGetTableOfContentsHandler")]
			get {
				const string __id = "getTableOfContents.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// JavaList<T>.FromJniHandle wraps the returned java.util.List and takes over
					// its local reference through TransferLocalRef. A null Java list gives null.
					return global::Android.Runtime.JavaList<global::Com.Bellaren.Pdfium.PdfDocument.Bookmark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getZoom' and count(parameter)=0]"
		public virtual unsafe float Zoom {
			// Bound to getZoom ()F and read-only. The methods in this class that take zoom values
			// are ZoomTo, ZoomCenteredTo, ZoomCenteredRelativeTo, ZoomWithAnimation and the two
			// ResetZoom calls.
			[Register ("getZoom", "()F", "GetGetZoomHandler")]
			get {
				const string __id = "getZoom.()F";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='doRenderDuringScale' and count(parameter)=0]"
		[Register ("doRenderDuringScale", "()Z", "GetDoRenderDuringScaleHandler")]
		public virtual unsafe bool DoRenderDuringScale ()
		{
			// doRenderDuringScale ()Z is not named like a getter, so it is bound as a method
			// instead of a property.
			const string __id = "doRenderDuringScale.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='documentFitsView' and count(parameter)=0]"
		[Register ("documentFitsView", "()Z", "GetDocumentFitsViewHandler")]
		public virtual unsafe bool DocumentFitsView ()
		{
			// documentFitsView ()Z takes no arguments and returns a jboolean.
			const string __id = "documentFitsView.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='enableAnnotationRendering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAnnotationRendering", "(Z)V", "GetEnableAnnotationRendering_ZHandler")]
		public virtual unsafe void EnableAnnotationRendering (bool annotationRendering)
		{
			// enableAnnotationRendering (Z)V returns void on PDFView. The Configurator method of
			// the same name returns the Configurator instead.
			const string __id = "enableAnnotationRendering.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool parameter becomes the single jboolean argument.
				__args [0] = new JniArgumentValue (annotationRendering);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='enableAntialiasing' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableAntialiasing", "(Z)V", "GetEnableAntialiasing_ZHandler")]
		public virtual unsafe void EnableAntialiasing (bool enableAntialiasing)
		{
			// enableAntialiasing (Z)V. IsAntialiasing reads back through a different Java method,
			// isAntialiasing.
			const string __id = "enableAntialiasing.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enableAntialiasing);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='enableRenderDuringScale' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("enableRenderDuringScale", "(Z)V", "GetEnableRenderDuringScale_ZHandler")]
		public virtual unsafe void EnableRenderDuringScale (bool renderDuringScale)
		{
			// enableRenderDuringScale (Z)V. By name, DoRenderDuringScale() is its read
			// counterpart.
			const string __id = "enableRenderDuringScale.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (renderDuringScale);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fitToWidth' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("fitToWidth", "(I)V", "GetFitToWidth_IHandler")]
		public virtual unsafe void FitToWidth (int page)
		{
			// fitToWidth (I)V takes a page index as a jint. This wrapper forwards any int,
			// negatives included, so range handling is up to Java.
			const string __id = "fitToWidth.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (page);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromAsset' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("fromAsset", "(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromAsset_Ljava_lang_String_Handler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromAsset (string? assetName)
		{
			// fromAsset takes a java.lang.String and returns a PDFView$Configurator. That object
			// is the one further options and Load are chained on.
			const string __id = "fromAsset.(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			// JNIEnv.NewString copies the managed string into a new Java string held as a local
			// reference. A null assetName yields a zero handle, which Java receives as null.
			IntPtr native_assetName = JNIEnv.NewString (assetName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_assetName);
				// The Java string's local reference is the only argument.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference in finally frees the JNI slot even when the call
				// throws. Otherwise repeated calls within one native frame could exhaust the local
				// reference table.
				JNIEnv.DeleteLocalRef (native_assetName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromBytes' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("fromBytes", "([B)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromBytes_arrayBHandler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromBytes (byte[]? bytes)
		{
			// fromBytes has descriptor ([B)...: its parameter is a Java byte[], so the managed
			// array has to be copied across JNI.
			const string __id = "fromBytes.([B)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			// JNIEnv.NewArray allocates a Java byte[] with the same length and contents as bytes
			// and returns a local reference to it. For a null array it returns a zero handle.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_bytes);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as the Configurator that later options and Load are called
				// on.
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only a non-null input has a Java array to sync and release. With null there is
				// nothing to copy back or delete.
				if (bytes != null) {
					// Copies the Java array back into the managed one, so anything Java wrote into
					// its copy during the call shows up in bytes. For example, if Java set element
					// 0 to 5, bytes[0] is 5 afterwards.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps the managed array reachable until the call and the copy-back are done.
				GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		[Register ("fromFile", "(Ljava/io/File;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromFile_Ljava_io_File_Handler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromFile (global::Java.IO.File? @file)
		{
			// fromFile takes a java.io.File, so the caller passes a Java.IO.File wrapper rather
			// than a path string.
			const string __id = "fromFile.(Ljava/io/File;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null file becomes IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's existing Handle is passed, and no new reference is made. The cast to
				// Java.Lang.Object selects that class's null comparison and Handle property.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) @file) == null ? IntPtr.Zero : ((global::Java.Lang.Object) @file).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the File wrapper reachable until the Java call returns. Without it, the
				// wrapper could be finalized mid-call and its JNI reference released while Java is
				// still using the handle.
				GC.KeepAlive (@file);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromSource' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.source.DocumentSource']]"
		[Register ("fromSource", "(Lcom/github/evdalix/pdfviewer/source/DocumentSource;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_Handler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromSource (global::Com.Github.Evdalix.Pdfviewer.Source.IDocumentSource? docSource)
		{
			// fromSource takes the Java interface DocumentSource, bound here as IDocumentSource.
			const string __id = "fromSource.(Lcom/github/evdalix/pdfviewer/source/DocumentSource;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface is cast to Java.Lang.Object to read its Handle. An IDocumentSource
				// implemented by a class that is not a Java.Lang.Object makes this cast throw
				// InvalidCastException before any JNI call is made.
				__args [0] = new JniArgumentValue (docSource == null ? IntPtr.Zero : ((global::Java.Lang.Object) docSource).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Same reason as in FromFile: the source object must outlive the call that uses
				// its handle.
				GC.KeepAlive (docSource);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromStream' and count(parameter)=1 and parameter[1][@type='java.io.InputStream']]"
		[Register ("fromStream", "(Ljava/io/InputStream;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromStream_Ljava_io_InputStream_Handler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromStream (global::System.IO.Stream stream)
		{
			// The Java parameter is java.io.InputStream but the managed signature takes a
			// System.IO.Stream, so an adapter bridges the two.
			const string __id = "fromStream.(Ljava/io/InputStream;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			// InputStreamAdapter.ToLocalJniHandle wraps the .NET stream in a Java InputStream
			// object and returns a local reference to it. Reads made on the Java side are served
			// from the managed stream.
			IntPtr native_stream = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (stream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_stream);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the local reference to the adapter is deleted here. The managed stream is
				// neither closed nor disposed by this method.
				JNIEnv.DeleteLocalRef (native_stream);
				// Keeps the managed stream reachable until the call returns.
				GC.KeepAlive (stream);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='fromUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("fromUri", "(Landroid/net/Uri;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFromUri_Landroid_net_Uri_Handler")]
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FromUri (global::Android.Net.Uri? uri)
		{
			// fromUri takes an android.net.Uri, passed as the platform's Android.Net.Uri wrapper.
			const string __id = "fromUri.(Landroid/net/Uri;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a zero handle; a non-null Uri passes its existing handle.
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object) uri) == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Ensures the Uri wrapper is not collected before Java has finished with its
				// handle.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getLinks' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getLinks", "(I)Ljava/util/List;", "GetGetLinks_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Bellaren.Pdfium.PdfDocument.Link> GetLinks (int page)
		{
			// getLinks (I)Ljava/util/List; takes a page number and returns a list. Its element
			// type, PdfDocument.Link, is known only on the managed side.
			const string __id = "getLinks.(I)Ljava/util/List;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (page);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned list and takes over its local reference; a null result gives
				// null.
				return global::Android.Runtime.JavaList<global::Com.Bellaren.Pdfium.PdfDocument.Link>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getPageAtPositionOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("getPageAtPositionOffset", "(F)I", "GetGetPageAtPositionOffset_FHandler")]
		public virtual unsafe int GetPageAtPositionOffset (float positionOffset)
		{
			const string __id = "getPageAtPositionOffset.(F)I";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (positionOffset);
				// InvokeVirtualInt32Method returns the jint as an int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='getPageSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getPageSize", "(I)Lcom/bellaren/pdfium/util/SizeF;", "GetGetPageSize_IHandler")]
		public virtual unsafe global::Com.Bellaren.Pdfium.Util.SizeF GetPageSize (int pageIndex)
		{
			// getPageSize (I)Lcom/bellaren/pdfium/util/SizeF; returns a SizeF object from the
			// pdfium library rather than a value type, so the result is a reference that may be
			// null.
			const string __id = "getPageSize.(I)Lcom/bellaren/pdfium/util/SizeF;";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pageIndex);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef ownership as elsewhere. An out-of-range pageIndex is forwarded
				// unchanged, so its outcome is whatever Java does with it.
				return global::Java.Lang.Object.GetObject<global::Com.Bellaren.Pdfium.Util.SizeF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='jumpTo' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("jumpTo", "(I)V", "GetJumpTo_IHandler")]
		public virtual unsafe void JumpTo (int page)
		{
			// jumpTo (I)V is the one-argument overload. Its key includes the descriptor, so it
			// resolves to a different method ID than the (IZ)V overload below, although both are
			// named jumpTo.
			const string __id = "jumpTo.(I)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (page);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='jumpTo' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='boolean']]"
		[Register ("jumpTo", "(IZ)V", "GetJumpTo_IZHandler")]
		public virtual unsafe void JumpTo (int page, bool withAnimation)
		{
			// jumpTo (IZ)V: the descriptor in the key is what separates this overload from
			// JumpTo(int).
			const string __id = "jumpTo.(IZ)V";

			try {
				// Two slots are filled in descriptor order: slot 0 holds the jint page and slot 1
				// the jboolean withAnimation. JNI does not check argument types, so swapping the
				// slots would pass wrong values without an error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (page);
				__args [1] = new JniArgumentValue (withAnimation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='loadPages' and count(parameter)=0]"
		[Register ("loadPages", "()V", "GetLoadPagesHandler")]
		public virtual unsafe void LoadPages ()
		{
			// loadPages ()V takes no arguments and returns nothing, so only the key and this are
			// passed.
			const string __id = "loadPages.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='moveRelativeTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("moveRelativeTo", "(FF)V", "GetMoveRelativeTo_FFHandler")]
		public virtual unsafe void MoveRelativeTo (float dx, float dy)
		{
			// moveRelativeTo (FF)V: dx goes in slot 0 and dy in slot 1, in that order.
			const string __id = "moveRelativeTo.(FF)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dx);
				__args [1] = new JniArgumentValue (dy);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='moveTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("moveTo", "(FF)V", "GetMoveTo_FFHandler")]
		public virtual unsafe void MoveTo (float offsetX, float offsetY)
		{
			// moveTo (FF)V, the two-float overload.
			const string __id = "moveTo.(FF)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (offsetX);
				__args [1] = new JniArgumentValue (offsetY);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='moveTo' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='boolean']]"
		[Register ("moveTo", "(FFZ)V", "GetMoveTo_FFZHandler")]
		public virtual unsafe void MoveTo (float offsetX, float offsetY, bool moveHandle)
		{
			// moveTo (FFZ)V adds a boolean. Three slots hold offsetX, offsetY and moveHandle,
			// matching the descriptor's F, F, Z from left to right.
			const string __id = "moveTo.(FFZ)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (offsetX);
				__args [1] = new JniArgumentValue (offsetY);
				__args [2] = new JniArgumentValue (moveHandle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='onBitmapRendered' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.model.PagePart']]"
		[Register ("onBitmapRendered", "(Lcom/github/evdalix/pdfviewer/model/PagePart;)V", "GetOnBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_Handler")]
		public virtual unsafe void OnBitmapRendered (global::Com.Github.Evdalix.Pdfviewer.Model.PagePart? part)
		{
			// onBitmapRendered takes a com/github/evdalix/pdfviewer/model/PagePart object and
			// returns void.
			const string __id = "onBitmapRendered.(Lcom/github/evdalix/pdfviewer/model/PagePart;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null part reaches Java as null. Otherwise the PagePart wrapper's handle is
				// passed without making a new reference.
				__args [0] = new JniArgumentValue (part == null ? IntPtr.Zero : ((global::Java.Lang.Object) part).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps part reachable for the whole call.
				GC.KeepAlive (part);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='pageFillsScreen' and count(parameter)=0]"
		[Register ("pageFillsScreen", "()Z", "GetPageFillsScreenHandler")]
		public virtual unsafe bool PageFillsScreen ()
		{
			// pageFillsScreen ()Z, a boolean query with no arguments.
			const string __id = "pageFillsScreen.()Z";

			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='performPageSnap' and count(parameter)=0]"
		[Register ("performPageSnap", "()V", "GetPerformPageSnapHandler")]
		public virtual unsafe void PerformPageSnap ()
		{
			// performPageSnap ()V. PageSnap is the property that reads and writes the flag of the
			// matching name.
			const string __id = "performPageSnap.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='recycle' and count(parameter)=0]"
		[Register ("recycle", "()V", "GetRecycleHandler")]
		public virtual unsafe void Recycle ()
		{
			// recycle ()V. IsRecycled reads the flag of the matching name.
			const string __id = "recycle.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='resetZoom' and count(parameter)=0]"
		[Register ("resetZoom", "()V", "GetResetZoomHandler")]
		public virtual unsafe void ResetZoom ()
		{
			// resetZoom ()V is a separate Java method from resetZoomWithAnimation, even though
			// both take no arguments.
			const string __id = "resetZoom.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='resetZoomWithAnimation' and count(parameter)=0]"
		[Register ("resetZoomWithAnimation", "()V", "GetResetZoomWithAnimationHandler")]
		public virtual unsafe void ResetZoomWithAnimation ()
		{
			// resetZoomWithAnimation ()V.
			const string __id = "resetZoomWithAnimation.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='setDualPageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setDualPageMode", "(Z)V", "GetSetDualPageMode_ZHandler")]
		public virtual unsafe void SetDualPageMode (bool dualPageMode)
		{
			// setDualPageMode (Z)V is a method, not the setter of IsOnDualPageMode, because the
			// Java getter and setter names do not form a pair.
			const string __id = "setDualPageMode.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (dualPageMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='setLandscapeOrientation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setLandscapeOrientation", "(Z)V", "GetSetLandscapeOrientation_ZHandler")]
		public virtual unsafe void SetLandscapeOrientation (bool landscapeOrientation)
		{
			// setLandscapeOrientation (Z)V is bound as a method for the same naming reason.
			const string __id = "setLandscapeOrientation.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (landscapeOrientation);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='setNightMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setNightMode", "(Z)V", "GetSetNightMode_ZHandler")]
		public virtual unsafe void SetNightMode (bool nightMode)
		{
			// setNightMode (Z)V. This class declares no getter for it, so it is write-only here.
			const string __id = "setNightMode.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (nightMode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='setPageFling' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setPageFling", "(Z)V", "GetSetPageFling_ZHandler")]
		public virtual unsafe void SetPageFling (bool pageFling)
		{
			// setPageFling (Z)V; IsPageFlingEnabled reads the flag back.
			const string __id = "setPageFling.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (pageFling);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='setPositionOffset' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='boolean']]"
		[Register ("setPositionOffset", "(FZ)V", "GetSetPositionOffset_FZHandler")]
		public virtual unsafe void SetPositionOffset (float progress, bool moveHandle)
		{
			// setPositionOffset (FZ)V is the overload with a moveHandle flag. It is reached only
			// through this method, since the PositionOffset setter binds the one-float version.
			const string __id = "setPositionOffset.(FZ)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (progress);
				// Slot 1 is the jboolean moveHandle, after the float progress in slot 0.
				__args [1] = new JniArgumentValue (moveHandle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='stopFling' and count(parameter)=0]"
		[Register ("stopFling", "()V", "GetStopFlingHandler")]
		public virtual unsafe void StopFling ()
		{
			// stopFling ()V.
			const string __id = "stopFling.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='toCurrentScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toCurrentScale", "(F)F", "GetToCurrentScale_FHandler")]
		public virtual unsafe float ToCurrentScale (float size)
		{
			// toCurrentScale (F)F takes a float and returns a float. The conversion itself happens
			// entirely in Java.
			const string __id = "toCurrentScale.(F)F";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				// The float result comes back through InvokeVirtualSingleMethod, this time with an
				// argument array passed.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='toRealScale' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("toRealScale", "(F)F", "GetToRealScale_FHandler")]
		public virtual unsafe float ToRealScale (float size)
		{
			// toRealScale (F)F, paired by name with ToCurrentScale. This wrapper does no
			// arithmetic of its own.
			const string __id = "toRealScale.(F)F";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (size);
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='useBestQuality' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("useBestQuality", "(Z)V", "GetUseBestQuality_ZHandler")]
		public virtual unsafe void UseBestQuality (bool bestQuality)
		{
			// useBestQuality (Z)V; IsBestQuality reads the flag.
			const string __id = "useBestQuality.(Z)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (bestQuality);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='zoomCenteredRelativeTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("zoomCenteredRelativeTo", "(FLandroid/graphics/PointF;)V", "GetZoomCenteredRelativeTo_FLandroid_graphics_PointF_Handler")]
		public virtual unsafe void ZoomCenteredRelativeTo (float dzoom, global::Android.Graphics.PointF? pivot)
		{
			// zoomCenteredRelativeTo (FLandroid/graphics/PointF;)V takes a float and then a PointF
			// object, so slot 0 holds a jfloat and slot 1 an object handle.
			const string __id = "zoomCenteredRelativeTo.(FLandroid/graphics/PointF;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (dzoom);
				// A null pivot becomes a zero handle. PointF here is the Java
				// android.graphics.PointF wrapper, not a .NET struct, which is why it has a JNI
				// handle to pass.
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) pivot) == null ? IntPtr.Zero : ((global::Java.Lang.Object) pivot).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the pivot wrapper alive until Java returns.
				GC.KeepAlive (pivot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='zoomCenteredTo' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='android.graphics.PointF']]"
		[Register ("zoomCenteredTo", "(FLandroid/graphics/PointF;)V", "GetZoomCenteredTo_FLandroid_graphics_PointF_Handler")]
		public virtual unsafe void ZoomCenteredTo (float zoom, global::Android.Graphics.PointF? pivot)
		{
			// zoomCenteredTo has the same descriptor as zoomCenteredRelativeTo, so only the method
			// name in the key tells them apart.
			const string __id = "zoomCenteredTo.(FLandroid/graphics/PointF;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (zoom);
				__args [1] = new JniArgumentValue (((global::Java.Lang.Object) pivot) == null ? IntPtr.Zero : ((global::Java.Lang.Object) pivot).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (pivot);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='zoomTo' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("zoomTo", "(F)V", "GetZoomTo_FHandler")]
		public virtual unsafe void ZoomTo (float zoom)
		{
			// zoomTo (F)V with a single float.
			const string __id = "zoomTo.(F)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (zoom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='zoomWithAnimation' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("zoomWithAnimation", "(F)V", "GetZoomWithAnimation_FHandler")]
		public virtual unsafe void ZoomWithAnimation (float scale)
		{
			// zoomWithAnimation (F)V, the one-argument overload.
			const string __id = "zoomWithAnimation.(F)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (scale);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView']/method[@name='zoomWithAnimation' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("zoomWithAnimation", "(FFF)V", "GetZoomWithAnimation_FFFHandler")]
		public virtual unsafe void ZoomWithAnimation (float centerX, float centerY, float scale)
		{
			// zoomWithAnimation (FFF)V takes three floats, so centerX, centerY and scale must stay
			// in this slot order. Passing them as (scale, x, y) would still compile and run, with
			// the values swapped.
			const string __id = "zoomWithAnimation.(FFF)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (centerX);
				__args [1] = new JniArgumentValue (centerY);
				__args [2] = new JniArgumentValue (scale);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
		
		private static Delegate? cb_getCurrentPage;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute. The runtime calls it while registering native
		/// methods for the Java class behind a managed subclass, so an override of CurrentPage can
		/// be reached from Java.
		/// </summary>
		static Delegate GetGetCurrentPageHandler ()
		{
			// Builds the delegate once and returns the cached one afterwards. Holding it in a
			// static field keeps it from being collected while native code holds a pointer to it.
			if (cb_getCurrentPage == null)
				cb_getCurrentPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCurrentPage);
			return cb_getCurrentPage;
		}

		/// <summary>
		/// Entry point Java reaches through the registered native method. jnienv is the calling
		/// thread's JNI environment and native__this the Java object the call was made on.
		/// </summary>
		static int n_GetCurrentPage (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI caller; GetObject
			// finds or creates the managed peer without taking that reference. The ! only silences
			// the nullable warning and performs no check.
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override runs instead of this class's
			// JNI-calling getter.
			return __this.CurrentPage;
		}

		/// <summary>
		/// Delegate cache for getCurrentXOffset. The delegate type is cast from
		/// n_GetCurrentXOffset, which takes two pointers and returns a float.
		/// </summary>
		private static Delegate? cb_getCurrentXOffset;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetCurrentXOffsetHandler ()
		{
			// Lazily created on first request, as with the other handler factories.
			if (cb_getCurrentXOffset == null)
				cb_getCurrentXOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCurrentXOffset);
			return cb_getCurrentXOffset;
		}

		/// <summary>
		/// Returns the managed property's float to Java as a jfloat.
		/// </summary>
		static float n_GetCurrentXOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentXOffset;
		}

		/// <summary>
		/// Cache for the getCurrentYOffset callback, kept apart from the X one so each Java method
		/// has its own delegate.
		/// </summary>
		private static Delegate? cb_getCurrentYOffset;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetCurrentYOffsetHandler ()
		{
			if (cb_getCurrentYOffset == null)
				cb_getCurrentYOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetCurrentYOffset);
			return cb_getCurrentYOffset;
		}

		/// <summary>
		/// Mirror of n_GetCurrentXOffset for the Y axis.
		/// </summary>
		static float n_GetCurrentYOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CurrentYOffset;
		}

		/// <summary>
		/// Cache for the getDocumentMeta callback. Its delegate wraps n_GetDocumentMeta, whose
		/// result is an IntPtr object reference.
		/// </summary>
		private static Delegate? cb_getDocumentMeta;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetDocumentMetaHandler ()
		{
			if (cb_getDocumentMeta == null)
				cb_getDocumentMeta = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDocumentMeta);
			return cb_getDocumentMeta;
		}

		/// <summary>
		/// Object-returning callback: the result has to go back to Java as a JNI reference, not as
		/// a managed object.
		/// </summary>
		static IntPtr n_GetDocumentMeta (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle makes a new local reference from the managed result for Java to
			// receive. A null DocumentMeta becomes IntPtr.Zero, which Java reads as null.
			return JNIEnv.ToLocalJniHandle (__this.DocumentMeta);
		}

		/// <summary>
		/// Cache for the isAnnotationRendering callback.
		/// </summary>
		private static Delegate? cb_isAnnotationRendering;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsAnnotationRenderingHandler ()
		{
			if (cb_isAnnotationRendering == null)
				cb_isAnnotationRendering = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAnnotationRendering);
			return cb_isAnnotationRendering;
		}

		/// <summary>
		/// The bool returned by the property goes back to Java as a jboolean.
		/// </summary>
		static bool n_IsAnnotationRendering (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAnnotationRendering;
		}

		/// <summary>
		/// Cache for the isAntialiasing callback.
		/// </summary>
		private static Delegate? cb_isAntialiasing;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsAntialiasingHandler ()
		{
			if (cb_isAntialiasing == null)
				cb_isAntialiasing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAntialiasing);
			return cb_isAntialiasing;
		}

		/// <summary>
		/// Reads IsAntialiasing through virtual dispatch, so a managed override supplies the value
		/// Java sees.
		/// </summary>
		static bool n_IsAntialiasing (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAntialiasing;
		}

		/// <summary>
		/// Cache for the isAutoSpacingEnabled callback.
		/// </summary>
		private static Delegate? cb_isAutoSpacingEnabled;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsAutoSpacingEnabledHandler ()
		{
			if (cb_isAutoSpacingEnabled == null)
				cb_isAutoSpacingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutoSpacingEnabled);
			return cb_isAutoSpacingEnabled;
		}

		/// <summary>
		/// Reads IsAutoSpacingEnabled through virtual dispatch, so a managed override decides the
		/// answer.
		/// </summary>
		static bool n_IsAutoSpacingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAutoSpacingEnabled;
		}

		/// <summary>
		/// Cache for the isBestQuality callback.
		/// </summary>
		private static Delegate? cb_isBestQuality;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsBestQualityHandler ()
		{
			if (cb_isBestQuality == null)
				cb_isBestQuality = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBestQuality);
			return cb_isBestQuality;
		}

		/// <summary>
		/// Returns the possibly overridden IsBestQuality value to Java.
		/// </summary>
		static bool n_IsBestQuality (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBestQuality;
		}

		/// <summary>
		/// Cache for the isFitEachPage callback.
		/// </summary>
		private static Delegate? cb_isFitEachPage;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsFitEachPageHandler ()
		{
			if (cb_isFitEachPage == null)
				cb_isFitEachPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFitEachPage);
			return cb_isFitEachPage;
		}

		/// <summary>
		/// Returns IsFitEachPage through the managed peer of native__this.
		/// </summary>
		static bool n_IsFitEachPage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFitEachPage;
		}

		/// <summary>
		/// Cache for the isOnDualPageMode callback.
		/// </summary>
		private static Delegate? cb_isOnDualPageMode;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsOnDualPageModeHandler ()
		{
			if (cb_isOnDualPageMode == null)
				cb_isOnDualPageMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnDualPageMode);
			return cb_isOnDualPageMode;
		}

		/// <summary>
		/// Returns IsOnDualPageMode. An override that reads base.IsOnDualPageMode goes back to Java
		/// through the getter above.
		/// </summary>
		static bool n_IsOnDualPageMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnDualPageMode;
		}

		/// <summary>
		/// Cache for the isOnLandscapeOrientation callback.
		/// </summary>
		private static Delegate? cb_isOnLandscapeOrientation;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsOnLandscapeOrientationHandler ()
		{
			if (cb_isOnLandscapeOrientation == null)
				cb_isOnLandscapeOrientation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsOnLandscapeOrientation);
			return cb_isOnLandscapeOrientation;
		}

		/// <summary>
		/// Returns IsOnLandscapeOrientation through the managed peer.
		/// </summary>
		static bool n_IsOnLandscapeOrientation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsOnLandscapeOrientation;
		}

		/// <summary>
		/// Cache for the isPageFlingEnabled callback.
		/// </summary>
		private static Delegate? cb_isPageFlingEnabled;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsPageFlingEnabledHandler ()
		{
			if (cb_isPageFlingEnabled == null)
				cb_isPageFlingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPageFlingEnabled);
			return cb_isPageFlingEnabled;
		}

		/// <summary>
		/// Returns IsPageFlingEnabled through the managed peer.
		/// </summary>
		static bool n_IsPageFlingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPageFlingEnabled;
		}

		/// <summary>
		/// Cache for the isRecycled callback.
		/// </summary>
		private static Delegate? cb_isRecycled;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsRecycledHandler ()
		{
			if (cb_isRecycled == null)
				cb_isRecycled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsRecycled);
			return cb_isRecycled;
		}

		/// <summary>
		/// Returns IsRecycled through the managed peer.
		/// </summary>
		static bool n_IsRecycled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsRecycled;
		}

		/// <summary>
		/// Cache for the isSwipeVertical callback.
		/// </summary>
		private static Delegate? cb_isSwipeVertical;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsSwipeVerticalHandler ()
		{
			if (cb_isSwipeVertical == null)
				cb_isSwipeVertical = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSwipeVertical);
			return cb_isSwipeVertical;
		}

		/// <summary>
		/// Returns IsSwipeVertical through the managed peer.
		/// </summary>
		static bool n_IsSwipeVertical (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSwipeVertical;
		}

		/// <summary>
		/// Cache for the isZooming callback.
		/// </summary>
		private static Delegate? cb_isZooming;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsZoomingHandler ()
		{
			if (cb_isZooming == null)
				cb_isZooming = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsZooming);
			return cb_isZooming;
		}

		/// <summary>
		/// Returns IsZooming through the managed peer.
		/// </summary>
		static bool n_IsZooming (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsZooming;
		}

		/// <summary>
		/// Cache for the getMaxZoom callback. The setter has its own cache, cb_setMaxZoom_F,
		/// because it is a different Java method.
		/// </summary>
		private static Delegate? cb_getMaxZoom;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetMaxZoomHandler ()
		{
			if (cb_getMaxZoom == null)
				cb_getMaxZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMaxZoom);
			return cb_getMaxZoom;
		}

		/// <summary>
		/// Returns the MaxZoom getter's float to Java.
		/// </summary>
		static float n_GetMaxZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MaxZoom;
		}

		/// <summary>
		/// Setter callback cache. The _F suffix matches the float parameter in (F)V and keeps it
		/// distinct from cb_getMaxZoom.
		/// </summary>
		private static Delegate? cb_setMaxZoom_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetMaxZoom_FHandler ()
		{
			if (cb_setMaxZoom_F == null)
				cb_setMaxZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMaxZoom_F);
			return cb_setMaxZoom_F;
		}

		/// <summary>
		/// Java passes the new value as a plain float. The assignment runs the virtual setter, so
		/// an override of MaxZoom sees every setMaxZoom call that reaches this entry point.
		/// </summary>
		static void n_SetMaxZoom_F (IntPtr jnienv, IntPtr native__this, float maxZoom)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MaxZoom = maxZoom;
		}

		/// <summary>
		/// Cache for the getMidZoom callback.
		/// </summary>
		private static Delegate? cb_getMidZoom;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetMidZoomHandler ()
		{
			if (cb_getMidZoom == null)
				cb_getMidZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMidZoom);
			return cb_getMidZoom;
		}

		/// <summary>
		/// Returns the MidZoom getter's float.
		/// </summary>
		static float n_GetMidZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MidZoom;
		}

		/// <summary>
		/// Cache for the setMidZoom callback.
		/// </summary>
		private static Delegate? cb_setMidZoom_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetMidZoom_FHandler ()
		{
			if (cb_setMidZoom_F == null)
				cb_setMidZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMidZoom_F);
			return cb_setMidZoom_F;
		}

		/// <summary>
		/// Assigns through the virtual MidZoom setter with the float Java passed.
		/// </summary>
		static void n_SetMidZoom_F (IntPtr jnienv, IntPtr native__this, float midZoom)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MidZoom = midZoom;
		}

		/// <summary>
		/// Cache for the getMinZoom callback.
		/// </summary>
		private static Delegate? cb_getMinZoom;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetMinZoomHandler ()
		{
			if (cb_getMinZoom == null)
				cb_getMinZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetMinZoom);
			return cb_getMinZoom;
		}

		/// <summary>
		/// Returns the MinZoom getter's float.
		/// </summary>
		static float n_GetMinZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinZoom;
		}

		/// <summary>
		/// Cache for the setMinZoom callback.
		/// </summary>
		private static Delegate? cb_setMinZoom_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetMinZoom_FHandler ()
		{
			if (cb_setMinZoom_F == null)
				cb_setMinZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetMinZoom_F);
			return cb_setMinZoom_F;
		}

		/// <summary>
		/// Assigns through the virtual MinZoom setter with the float Java passed.
		/// </summary>
		static void n_SetMinZoom_F (IntPtr jnienv, IntPtr native__this, float minZoom)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinZoom = minZoom;
		}

		/// <summary>
		/// Cache for the getPageCount callback.
		/// </summary>
		private static Delegate? cb_getPageCount;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetPageCountHandler ()
		{
			if (cb_getPageCount == null)
				cb_getPageCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPageCount);
			return cb_getPageCount;
		}

		/// <summary>
		/// Returns PageCount as a jint.
		/// </summary>
		static int n_GetPageCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PageCount;
		}

		/// <summary>
		/// Cache for the getPageFitPolicy callback, which returns an object.
		/// </summary>
		private static Delegate? cb_getPageFitPolicy;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetPageFitPolicyHandler ()
		{
			if (cb_getPageFitPolicy == null)
				cb_getPageFitPolicy = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPageFitPolicy);
			return cb_getPageFitPolicy;
		}

		static IntPtr n_GetPageFitPolicy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the FitPolicy result into a local reference for Java; null becomes
			// IntPtr.Zero.
			return JNIEnv.ToLocalJniHandle (__this.PageFitPolicy);
		}

		/// <summary>
		/// Cache for the isPageSnap callback.
		/// </summary>
		private static Delegate? cb_isPageSnap;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsPageSnapHandler ()
		{
			if (cb_isPageSnap == null)
				cb_isPageSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPageSnap);
			return cb_isPageSnap;
		}

		/// <summary>
		/// Returns the PageSnap getter's value.
		/// </summary>
		static bool n_IsPageSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PageSnap;
		}

		/// <summary>
		/// Cache for the setPageSnap callback.
		/// </summary>
		private static Delegate? cb_setPageSnap_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetPageSnap_ZHandler ()
		{
			if (cb_setPageSnap_Z == null)
				cb_setPageSnap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPageSnap_Z);
			return cb_setPageSnap_Z;
		}

		/// <summary>
		/// Assigns through the virtual PageSnap setter with the jboolean Java passed.
		/// </summary>
		static void n_SetPageSnap_Z (IntPtr jnienv, IntPtr native__this, bool pageSnap)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PageSnap = pageSnap;
		}

		/// <summary>
		/// Cache for the getPositionOffset callback.
		/// </summary>
		private static Delegate? cb_getPositionOffset;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetPositionOffsetHandler ()
		{
			if (cb_getPositionOffset == null)
				cb_getPositionOffset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetPositionOffset);
			return cb_getPositionOffset;
		}

		/// <summary>
		/// Returns the PositionOffset getter's float.
		/// </summary>
		static float n_GetPositionOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionOffset;
		}

		/// <summary>
		/// Cache for the one-float setPositionOffset callback. The two-argument overload uses
		/// cb_setPositionOffset_FZ.
		/// </summary>
		private static Delegate? cb_setPositionOffset_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetPositionOffset_FHandler ()
		{
			if (cb_setPositionOffset_F == null)
				cb_setPositionOffset_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPositionOffset_F);
			return cb_setPositionOffset_F;
		}

		/// <summary>
		/// Java's argument is named progress here, while the managed setter sees it as value.
		/// </summary>
		static void n_SetPositionOffset_F (IntPtr jnienv, IntPtr native__this, float progress)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionOffset = progress;
		}

		/// <summary>
		/// Cache for the getSpacingPx callback.
		/// </summary>
		private static Delegate? cb_getSpacingPx;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetSpacingPxHandler ()
		{
			if (cb_getSpacingPx == null)
				cb_getSpacingPx = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSpacingPx);
			return cb_getSpacingPx;
		}

		/// <summary>
		/// Returns SpacingPx as a jint.
		/// </summary>
		static int n_GetSpacingPx (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SpacingPx;
		}

		/// <summary>
		/// Cache for the isSwipeEnabled callback.
		/// </summary>
		private static Delegate? cb_isSwipeEnabled;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetIsSwipeEnabledHandler ()
		{
			if (cb_isSwipeEnabled == null)
				cb_isSwipeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSwipeEnabled);
			return cb_isSwipeEnabled;
		}

		/// <summary>
		/// Returns the SwipeEnabled getter's value.
		/// </summary>
		static bool n_IsSwipeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SwipeEnabled;
		}

		/// <summary>
		/// Cache for the setSwipeEnabled callback.
		/// </summary>
		private static Delegate? cb_setSwipeEnabled_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetSwipeEnabled_ZHandler ()
		{
			if (cb_setSwipeEnabled_Z == null)
				cb_setSwipeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSwipeEnabled_Z);
			return cb_setSwipeEnabled_Z;
		}

		/// <summary>
		/// Assigns through the virtual SwipeEnabled setter; Java's parameter is named enableSwipe.
		/// </summary>
		static void n_SetSwipeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enableSwipe)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SwipeEnabled = enableSwipe;
		}

		/// <summary>
		/// Cache for the getTableOfContents callback, which returns a java.util.List.
		/// </summary>
		private static Delegate? cb_getTableOfContents;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetTableOfContentsHandler ()
		{
			if (cb_getTableOfContents == null)
				cb_getTableOfContents = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTableOfContents);
			return cb_getTableOfContents;
		}

		static IntPtr n_GetTableOfContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed IList returned by the property into a local Java List reference
			// for the caller. A null list becomes IntPtr.Zero.
			return global::Android.Runtime.JavaList<global::Com.Bellaren.Pdfium.PdfDocument.Bookmark>.ToLocalJniHandle (__this.TableOfContents);
		}

		/// <summary>
		/// Cache for the getZoom callback.
		/// </summary>
		private static Delegate? cb_getZoom;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetZoomHandler ()
		{
			if (cb_getZoom == null)
				cb_getZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetZoom);
			return cb_getZoom;
		}

		/// <summary>
		/// Returns Zoom as a jfloat.
		/// </summary>
		static float n_GetZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Zoom;
		}

		/// <summary>
		/// Cache for the doRenderDuringScale callback.
		/// </summary>
		private static Delegate? cb_doRenderDuringScale;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetDoRenderDuringScaleHandler ()
		{
			if (cb_doRenderDuringScale == null)
				cb_doRenderDuringScale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DoRenderDuringScale);
			return cb_doRenderDuringScale;
		}

		/// <summary>
		/// Calls the virtual method, so an override's result is what Java receives.
		/// </summary>
		static bool n_DoRenderDuringScale (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DoRenderDuringScale ();
		}

		/// <summary>
		/// Cache for the documentFitsView callback.
		/// </summary>
		private static Delegate? cb_documentFitsView;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetDocumentFitsViewHandler ()
		{
			if (cb_documentFitsView == null)
				cb_documentFitsView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DocumentFitsView);
			return cb_documentFitsView;
		}

		/// <summary>
		/// Calls the virtual DocumentFitsView and returns its bool.
		/// </summary>
		static bool n_DocumentFitsView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DocumentFitsView ();
		}

		/// <summary>
		/// Cache for PDFView's enableAnnotationRendering callback, which returns void.
		/// </summary>
		private static Delegate? cb_enableAnnotationRendering_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetEnableAnnotationRendering_ZHandler ()
		{
			if (cb_enableAnnotationRendering_Z == null)
				cb_enableAnnotationRendering_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAnnotationRendering_Z);
			return cb_enableAnnotationRendering_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual EnableAnnotationRendering.
		/// </summary>
		static void n_EnableAnnotationRendering_Z (IntPtr jnienv, IntPtr native__this, bool annotationRendering)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAnnotationRendering (annotationRendering);
		}

		/// <summary>
		/// Cache for the enableAntialiasing callback.
		/// </summary>
		private static Delegate? cb_enableAntialiasing_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetEnableAntialiasing_ZHandler ()
		{
			if (cb_enableAntialiasing_Z == null)
				cb_enableAntialiasing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableAntialiasing_Z);
			return cb_enableAntialiasing_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual EnableAntialiasing.
		/// </summary>
		static void n_EnableAntialiasing_Z (IntPtr jnienv, IntPtr native__this, bool enableAntialiasing)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableAntialiasing (enableAntialiasing);
		}

		/// <summary>
		/// Cache for the enableRenderDuringScale callback.
		/// </summary>
		private static Delegate? cb_enableRenderDuringScale_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetEnableRenderDuringScale_ZHandler ()
		{
			if (cb_enableRenderDuringScale_Z == null)
				cb_enableRenderDuringScale_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableRenderDuringScale_Z);
			return cb_enableRenderDuringScale_Z;
		}

		/// <summary>
		/// Forwards the flag to the virtual EnableRenderDuringScale.
		/// </summary>
		static void n_EnableRenderDuringScale_Z (IntPtr jnienv, IntPtr native__this, bool renderDuringScale)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableRenderDuringScale (renderDuringScale);
		}

		/// <summary>
		/// Cache for the fitToWidth callback; the _I suffix stands for its single int parameter.
		/// </summary>
		private static Delegate? cb_fitToWidth_I;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFitToWidth_IHandler ()
		{
			if (cb_fitToWidth_I == null)
				cb_fitToWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_FitToWidth_I);
			return cb_fitToWidth_I;
		}

		/// <summary>
		/// Forwards the page index unchanged to the virtual FitToWidth.
		/// </summary>
		static void n_FitToWidth_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FitToWidth (page);
		}

		/// <summary>
		/// Cache for the fromAsset callback. Its delegate takes an object reference and returns
		/// one.
		/// </summary>
		private static Delegate? cb_fromAsset_Ljava_lang_String_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromAsset_Ljava_lang_String_Handler ()
		{
			if (cb_fromAsset_Ljava_lang_String_ == null)
				cb_fromAsset_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromAsset_Ljava_lang_String_);
			return cb_fromAsset_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands over the asset name as a java.lang.String reference owned by the caller.
		/// </summary>
		static IntPtr n_FromAsset_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetName)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString with DoNotTransfer converts the Java string to a managed string and leaves
			// the caller's reference alone. A null Java string gives null.
			string? assetName = global::Android.Runtime.JNIEnv.GetString (native_assetName, JniHandleOwnership.DoNotTransfer);
			// The Configurator returned by the override is turned into a local reference so Java
			// receives a valid handle; a null Configurator becomes IntPtr.Zero.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromAsset (assetName));
			return __ret;
		}

		/// <summary>
		/// Cache for the fromBytes callback.
		/// </summary>
		private static Delegate? cb_fromBytes_arrayB;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromBytes_arrayBHandler ()
		{
			if (cb_fromBytes_arrayB == null)
				cb_fromBytes_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromBytes_arrayB);
			return cb_fromBytes_arrayB;
		}

		/// <summary>
		/// Java passes its byte[] as a reference, which has to be turned into a managed array for
		/// the override.
		/// </summary>
		static IntPtr n_FromBytes_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_bytes)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte[] into a new managed byte[] and leaves the caller's
			// reference untouched. A null Java array gives null.
			byte[]? bytes = (byte[]?) JNIEnv.GetArray (native_bytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result is wrapped before the copy-back below, so the returned handle does not
			// depend on that step.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromBytes (bytes));
			// After the override returns, CopyArray writes the managed elements back into the Java
			// array, so changes the override made reach the Java caller. For example, if it sets
			// bytes[0] = 7, Java's array[0] is 7 afterwards.
			if (bytes != null)
				JNIEnv.CopyArray (bytes, native_bytes);
			return __ret;
		}

		/// <summary>
		/// Cache for the fromFile callback.
		/// </summary>
		private static Delegate? cb_fromFile_Ljava_io_File_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromFile_Ljava_io_File_Handler ()
		{
			if (cb_fromFile_Ljava_io_File_ == null)
				cb_fromFile_Ljava_io_File_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromFile_Ljava_io_File_);
			return cb_fromFile_Ljava_io_File_;
		}

		static IntPtr n_FromFile_Ljava_io_File_ (IntPtr jnienv, IntPtr native__this, IntPtr native_file)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the Java.IO.File wrapper for native_file without taking ownership
			// of the reference.
			global::Java.IO.File? @file = global::Java.Lang.Object.GetObject<global::Java.IO.File> (native_file, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromFile (@file));
			return __ret;
		}

		/// <summary>
		/// Cache for the fromSource callback.
		/// </summary>
		private static Delegate? cb_fromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_Handler ()
		{
			if (cb_fromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_ == null)
				cb_fromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_);
			return cb_fromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_;
		}

		static IntPtr n_FromSource_Lcom_github_evdalix_pdfviewer_source_DocumentSource_ (IntPtr jnienv, IntPtr native__this, IntPtr native_docSource)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject<IDocumentSource> yields a managed view of the Java DocumentSource. A zero
			// handle gives null.
			global::Com.Github.Evdalix.Pdfviewer.Source.IDocumentSource? docSource = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Source.IDocumentSource> (native_docSource, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromSource (docSource));
			return __ret;
		}

		/// <summary>
		/// Cache for the fromStream callback.
		/// </summary>
		private static Delegate? cb_fromStream_Ljava_io_InputStream_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromStream_Ljava_io_InputStream_Handler ()
		{
			if (cb_fromStream_Ljava_io_InputStream_ == null)
				cb_fromStream_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromStream_Ljava_io_InputStream_);
			return cb_fromStream_Ljava_io_InputStream_;
		}

		static IntPtr n_FromStream_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// InputStreamInvoker.FromJniHandle wraps the Java InputStream as a System.IO.Stream,
			// the reverse of the adapter used in FromStream.
			global::System.IO.Stream stream = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_stream, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromStream (stream));
			return __ret;
		}

		/// <summary>
		/// Cache for the fromUri callback.
		/// </summary>
		private static Delegate? cb_fromUri_Landroid_net_Uri_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetFromUri_Landroid_net_Uri_Handler ()
		{
			if (cb_fromUri_Landroid_net_Uri_ == null)
				cb_fromUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromUri_Landroid_net_Uri_);
			return cb_fromUri_Landroid_net_Uri_;
		}

		static IntPtr n_FromUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the Android.Net.Uri wrapper for the borrowed reference.
			global::Android.Net.Uri? uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.FromUri (uri));
			return __ret;
		}

		/// <summary>
		/// Cache for the getLinks callback; int in, object out.
		/// </summary>
		private static Delegate? cb_getLinks_I;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetLinks_IHandler ()
		{
			if (cb_getLinks_I == null)
				cb_getLinks_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetLinks_I);
			return cb_getLinks_I;
		}

		static IntPtr n_GetLinks_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed link list into a local Java List reference; null becomes
			// IntPtr.Zero.
			return global::Android.Runtime.JavaList<global::Com.Bellaren.Pdfium.PdfDocument.Link>.ToLocalJniHandle (__this.GetLinks (page));
		}

		/// <summary>
		/// Cache for the getPageAtPositionOffset callback; float in, int out.
		/// </summary>
		private static Delegate? cb_getPageAtPositionOffset_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetPageAtPositionOffset_FHandler ()
		{
			if (cb_getPageAtPositionOffset_F == null)
				cb_getPageAtPositionOffset_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_I) n_GetPageAtPositionOffset_F);
			return cb_getPageAtPositionOffset_F;
		}

		static int n_GetPageAtPositionOffset_F (IntPtr jnienv, IntPtr native__this, float positionOffset)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's page index directly as a jint.
			return __this.GetPageAtPositionOffset (positionOffset);
		}

		/// <summary>
		/// Cache for the getPageSize callback.
		/// </summary>
		private static Delegate? cb_getPageSize_I;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetGetPageSize_IHandler ()
		{
			if (cb_getPageSize_I == null)
				cb_getPageSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetPageSize_I);
			return cb_getPageSize_I;
		}

		static IntPtr n_GetPageSize_I (IntPtr jnienv, IntPtr native__this, int pageIndex)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the SizeF wrapper as a local reference for Java.
			return JNIEnv.ToLocalJniHandle (__this.GetPageSize (pageIndex));
		}

		/// <summary>
		/// Cache for the one-argument jumpTo callback. The _I and _IZ suffixes follow the two
		/// descriptors, so the overloads never share a delegate.
		/// </summary>
		private static Delegate? cb_jumpTo_I;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetJumpTo_IHandler ()
		{
			if (cb_jumpTo_I == null)
				cb_jumpTo_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_JumpTo_I);
			return cb_jumpTo_I;
		}

		static void n_JumpTo_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to JumpTo(int), not the two-argument overload.
			__this.JumpTo (page);
		}

		/// <summary>
		/// Cache for the jumpTo (IZ)V callback.
		/// </summary>
		private static Delegate? cb_jumpTo_IZ;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetJumpTo_IZHandler ()
		{
			if (cb_jumpTo_IZ == null)
				cb_jumpTo_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIZ_V) n_JumpTo_IZ);
			return cb_jumpTo_IZ;
		}

		static void n_JumpTo_IZ (IntPtr jnienv, IntPtr native__this, int page, bool withAnimation)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards both the page and the animation flag to JumpTo(int, bool).
			__this.JumpTo (page, withAnimation);
		}

		/// <summary>
		/// Cache for the loadPages callback, which takes and returns nothing.
		/// </summary>
		private static Delegate? cb_loadPages;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetLoadPagesHandler ()
		{
			if (cb_loadPages == null)
				cb_loadPages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_LoadPages);
			return cb_loadPages;
		}

		static void n_LoadPages (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual LoadPages on the managed peer.
			__this.LoadPages ();
		}

		/// <summary>
		/// Cache for the moveRelativeTo callback.
		/// </summary>
		private static Delegate? cb_moveRelativeTo_FF;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetMoveRelativeTo_FFHandler ()
		{
			if (cb_moveRelativeTo_FF == null)
				cb_moveRelativeTo_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_MoveRelativeTo_FF);
			return cb_moveRelativeTo_FF;
		}

		static void n_MoveRelativeTo_FF (IntPtr jnienv, IntPtr native__this, float dx, float dy)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards dx and dy in the order Java passed them.
			__this.MoveRelativeTo (dx, dy);
		}

		/// <summary>
		/// Cache for the two-float moveTo callback.
		/// </summary>
		private static Delegate? cb_moveTo_FF;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetMoveTo_FFHandler ()
		{
			if (cb_moveTo_FF == null)
				cb_moveTo_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFF_V) n_MoveTo_FF);
			return cb_moveTo_FF;
		}

		static void n_MoveTo_FF (IntPtr jnienv, IntPtr native__this, float offsetX, float offsetY)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to the two-argument MoveTo overload.
			__this.MoveTo (offsetX, offsetY);
		}

		/// <summary>
		/// Cache for the moveTo (FFZ)V callback, separate from the two-float one because the
		/// descriptors differ.
		/// </summary>
		private static Delegate? cb_moveTo_FFZ;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetMoveTo_FFZHandler ()
		{
			if (cb_moveTo_FFZ == null)
				cb_moveTo_FFZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFZ_V) n_MoveTo_FFZ);
			return cb_moveTo_FFZ;
		}

		static void n_MoveTo_FFZ (IntPtr jnienv, IntPtr native__this, float offsetX, float offsetY, bool moveHandle)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all three values to the three-argument MoveTo.
			__this.MoveTo (offsetX, offsetY, moveHandle);
		}

		/// <summary>
		/// Cache for the onBitmapRendered callback.
		/// </summary>
		private static Delegate? cb_onBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetOnBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_Handler ()
		{
			if (cb_onBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_ == null)
				cb_onBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_);
			return cb_onBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_;
		}

		static void n_OnBitmapRendered_Lcom_github_evdalix_pdfviewer_model_PagePart_ (IntPtr jnienv, IntPtr native__this, IntPtr native_part)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the PagePart wrapper for the borrowed reference, then hands it to
			// the virtual OnBitmapRendered; a zero handle arrives as null.
			global::Com.Github.Evdalix.Pdfviewer.Model.PagePart? part = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Model.PagePart> (native_part, JniHandleOwnership.DoNotTransfer);
			__this.OnBitmapRendered (part);
		}

		/// <summary>
		/// Cache for the pageFillsScreen callback.
		/// </summary>
		private static Delegate? cb_pageFillsScreen;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetPageFillsScreenHandler ()
		{
			if (cb_pageFillsScreen == null)
				cb_pageFillsScreen = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_PageFillsScreen);
			return cb_pageFillsScreen;
		}

		static bool n_PageFillsScreen (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the virtual PageFillsScreen result.
			return __this.PageFillsScreen ();
		}

		/// <summary>
		/// Cache for the performPageSnap callback.
		/// </summary>
		private static Delegate? cb_performPageSnap;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetPerformPageSnapHandler ()
		{
			if (cb_performPageSnap == null)
				cb_performPageSnap = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PerformPageSnap);
			return cb_performPageSnap;
		}

		static void n_PerformPageSnap (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual PerformPageSnap.
			__this.PerformPageSnap ();
		}

		/// <summary>
		/// Cache for the recycle callback.
		/// </summary>
		private static Delegate? cb_recycle;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetRecycleHandler ()
		{
			if (cb_recycle == null)
				cb_recycle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recycle);
			return cb_recycle;
		}

		static void n_Recycle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Recycle.
			__this.Recycle ();
		}

		/// <summary>
		/// Cache for the resetZoom callback.
		/// </summary>
		private static Delegate? cb_resetZoom;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetResetZoomHandler ()
		{
			if (cb_resetZoom == null)
				cb_resetZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetZoom);
			return cb_resetZoom;
		}

		static void n_ResetZoom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual ResetZoom.
			__this.ResetZoom ();
		}

		/// <summary>
		/// Cache for the resetZoomWithAnimation callback.
		/// </summary>
		private static Delegate? cb_resetZoomWithAnimation;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetResetZoomWithAnimationHandler ()
		{
			if (cb_resetZoomWithAnimation == null)
				cb_resetZoomWithAnimation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetZoomWithAnimation);
			return cb_resetZoomWithAnimation;
		}

		static void n_ResetZoomWithAnimation (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual ResetZoomWithAnimation.
			__this.ResetZoomWithAnimation ();
		}

		/// <summary>
		/// Cache for the setDualPageMode callback.
		/// </summary>
		private static Delegate? cb_setDualPageMode_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetDualPageMode_ZHandler ()
		{
			if (cb_setDualPageMode_Z == null)
				cb_setDualPageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDualPageMode_Z);
			return cb_setDualPageMode_Z;
		}

		static void n_SetDualPageMode_Z (IntPtr jnienv, IntPtr native__this, bool dualPageMode)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual SetDualPageMode.
			__this.SetDualPageMode (dualPageMode);
		}

		/// <summary>
		/// Cache for the setLandscapeOrientation callback.
		/// </summary>
		private static Delegate? cb_setLandscapeOrientation_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetLandscapeOrientation_ZHandler ()
		{
			if (cb_setLandscapeOrientation_Z == null)
				cb_setLandscapeOrientation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetLandscapeOrientation_Z);
			return cb_setLandscapeOrientation_Z;
		}

		static void n_SetLandscapeOrientation_Z (IntPtr jnienv, IntPtr native__this, bool landscapeOrientation)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual SetLandscapeOrientation.
			__this.SetLandscapeOrientation (landscapeOrientation);
		}

		/// <summary>
		/// Cache for the setNightMode callback.
		/// </summary>
		private static Delegate? cb_setNightMode_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetNightMode_ZHandler ()
		{
			if (cb_setNightMode_Z == null)
				cb_setNightMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetNightMode_Z);
			return cb_setNightMode_Z;
		}

		static void n_SetNightMode_Z (IntPtr jnienv, IntPtr native__this, bool nightMode)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual SetNightMode.
			__this.SetNightMode (nightMode);
		}

		/// <summary>
		/// Cache for the setPageFling callback.
		/// </summary>
		private static Delegate? cb_setPageFling_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetPageFling_ZHandler ()
		{
			if (cb_setPageFling_Z == null)
				cb_setPageFling_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetPageFling_Z);
			return cb_setPageFling_Z;
		}

		static void n_SetPageFling_Z (IntPtr jnienv, IntPtr native__this, bool pageFling)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual SetPageFling.
			__this.SetPageFling (pageFling);
		}

		/// <summary>
		/// Cache for the setPositionOffset (FZ)V callback. It is distinct from
		/// cb_setPositionOffset_F, which serves the property setter.
		/// </summary>
		private static Delegate? cb_setPositionOffset_FZ;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetSetPositionOffset_FZHandler ()
		{
			if (cb_setPositionOffset_FZ == null)
				cb_setPositionOffset_FZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFZ_V) n_SetPositionOffset_FZ);
			return cb_setPositionOffset_FZ;
		}

		static void n_SetPositionOffset_FZ (IntPtr jnienv, IntPtr native__this, float progress, bool moveHandle)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the two-argument SetPositionOffset method, not the PositionOffset property.
			__this.SetPositionOffset (progress, moveHandle);
		}

		/// <summary>
		/// Cache for the stopFling callback.
		/// </summary>
		private static Delegate? cb_stopFling;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetStopFlingHandler ()
		{
			if (cb_stopFling == null)
				cb_stopFling = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopFling);
			return cb_stopFling;
		}

		static void n_StopFling (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual StopFling.
			__this.StopFling ();
		}

		/// <summary>
		/// Cache for the toCurrentScale callback; float in, float out.
		/// </summary>
		private static Delegate? cb_toCurrentScale_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetToCurrentScale_FHandler ()
		{
			if (cb_toCurrentScale_F == null)
				cb_toCurrentScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_ToCurrentScale_F);
			return cb_toCurrentScale_F;
		}

		static float n_ToCurrentScale_F (IntPtr jnienv, IntPtr native__this, float size)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's float result to Java.
			return __this.ToCurrentScale (size);
		}

		/// <summary>
		/// Cache for the toRealScale callback.
		/// </summary>
		private static Delegate? cb_toRealScale_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetToRealScale_FHandler ()
		{
			if (cb_toRealScale_F == null)
				cb_toRealScale_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_F) n_ToRealScale_F);
			return cb_toRealScale_F;
		}

		static float n_ToRealScale_F (IntPtr jnienv, IntPtr native__this, float size)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's float result to Java.
			return __this.ToRealScale (size);
		}

		/// <summary>
		/// Cache for the useBestQuality callback.
		/// </summary>
		private static Delegate? cb_useBestQuality_Z;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetUseBestQuality_ZHandler ()
		{
			if (cb_useBestQuality_Z == null)
				cb_useBestQuality_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_UseBestQuality_Z);
			return cb_useBestQuality_Z;
		}

		static void n_UseBestQuality_Z (IntPtr jnienv, IntPtr native__this, bool bestQuality)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the flag to the virtual UseBestQuality.
			__this.UseBestQuality (bestQuality);
		}

		/// <summary>
		/// Cache for the zoomCenteredRelativeTo callback; float and object in, void out.
		/// </summary>
		private static Delegate? cb_zoomCenteredRelativeTo_FLandroid_graphics_PointF_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetZoomCenteredRelativeTo_FLandroid_graphics_PointF_Handler ()
		{
			if (cb_zoomCenteredRelativeTo_FLandroid_graphics_PointF_ == null)
				cb_zoomCenteredRelativeTo_FLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFL_V) n_ZoomCenteredRelativeTo_FLandroid_graphics_PointF_);
			return cb_zoomCenteredRelativeTo_FLandroid_graphics_PointF_;
		}

		static void n_ZoomCenteredRelativeTo_FLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float dzoom, IntPtr native_pivot)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the PointF wrapper for the borrowed pivot reference; a zero handle
			// gives null.
			global::Android.Graphics.PointF? pivot = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_pivot, JniHandleOwnership.DoNotTransfer);
			__this.ZoomCenteredRelativeTo (dzoom, pivot);
		}

		/// <summary>
		/// Cache for the zoomCenteredTo callback. It shares a descriptor with the one above but
		/// keeps its own field, because the Java method differs.
		/// </summary>
		private static Delegate? cb_zoomCenteredTo_FLandroid_graphics_PointF_;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetZoomCenteredTo_FLandroid_graphics_PointF_Handler ()
		{
			if (cb_zoomCenteredTo_FLandroid_graphics_PointF_ == null)
				cb_zoomCenteredTo_FLandroid_graphics_PointF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFL_V) n_ZoomCenteredTo_FLandroid_graphics_PointF_);
			return cb_zoomCenteredTo_FLandroid_graphics_PointF_;
		}

		static void n_ZoomCenteredTo_FLandroid_graphics_PointF_ (IntPtr jnienv, IntPtr native__this, float zoom, IntPtr native_pivot)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same pivot handling as in n_ZoomCenteredRelativeTo.
			global::Android.Graphics.PointF? pivot = global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (native_pivot, JniHandleOwnership.DoNotTransfer);
			__this.ZoomCenteredTo (zoom, pivot);
		}

		/// <summary>
		/// Cache for the zoomTo callback.
		/// </summary>
		private static Delegate? cb_zoomTo_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetZoomTo_FHandler ()
		{
			if (cb_zoomTo_F == null)
				cb_zoomTo_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_ZoomTo_F);
			return cb_zoomTo_F;
		}

		static void n_ZoomTo_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the float to the virtual ZoomTo.
			__this.ZoomTo (zoom);
		}

		/// <summary>
		/// Cache for the one-float zoomWithAnimation callback.
		/// </summary>
		private static Delegate? cb_zoomWithAnimation_F;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetZoomWithAnimation_FHandler ()
		{
			if (cb_zoomWithAnimation_F == null)
				cb_zoomWithAnimation_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_ZoomWithAnimation_F);
			return cb_zoomWithAnimation_F;
		}

		static void n_ZoomWithAnimation_F (IntPtr jnienv, IntPtr native__this, float scale)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards to ZoomWithAnimation(float), the single-argument overload.
			__this.ZoomWithAnimation (scale);
		}

		/// <summary>
		/// Cache for the zoomWithAnimation (FFF)V callback.
		/// </summary>
		private static Delegate? cb_zoomWithAnimation_FFF;
#pragma warning restore 0169
#pragma warning disable 0169
		static Delegate GetZoomWithAnimation_FFFHandler ()
		{
			if (cb_zoomWithAnimation_FFF == null)
				cb_zoomWithAnimation_FFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPFFF_V) n_ZoomWithAnimation_FFF);
			return cb_zoomWithAnimation_FFF;
		}

		static void n_ZoomWithAnimation_FFF (IntPtr jnienv, IntPtr native__this, float centerX, float centerY, float scale)
		{
			global::Com.Github.Evdalix.Pdfviewer.PDFView __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards centerX, centerY and scale in the same order Java passed them.
			__this.ZoomWithAnimation (centerX, centerY, scale);
		}

#pragma warning restore 0169

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']"
		[Register ("com/github/evdalix/pdfviewer/PDFView$Configurator", DoNotGenerateAcw=true)]
		public class Configurator : global::Java.Lang.Object {

			/// <summary>
			/// Separate member table for the nested Java class PDFView$Configurator; in JNI class
			/// names, "$" marks nesting. Inside this class it hides the outer _members, so every
			/// lookup below resolves against Configurator rather than PDFView.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/PDFView$Configurator", typeof (Configurator));

			/// <summary>
			/// JNI handle of the Configurator class, read from its own peer type.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns Configurator's table so invocations resolve against the nested Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class for Configurator, used to tell this wrapper from managed subclasses
			/// of it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Threshold type for Configurator; a subclass reports a different GetType().
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only the runtime builds these wrappers, from handles returned by the PDFView From*
			/// methods or by other Configurator methods.
			/// </summary>
			protected Configurator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='autoSpacing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("autoSpacing", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetAutoSpacing_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator AutoSpacing (bool autoSpacing)
			{
				// Each option method's descriptor ends in
				// )Lcom/github/evdalix/pdfviewer/PDFView$Configurator;, so each returns a
				// Configurator and calls chain, for example
				// view.FromAsset(name).AutoSpacing(true).Spacing(10).Load().
				const string __id = "autoSpacing.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (autoSpacing);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned Configurator reference is taken over through TransferLocalRef.
					// A null return from Java would make the next call in a chain throw
					// NullReferenceException.
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='defaultPage' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("defaultPage", "(I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetDefaultPage_IHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator DefaultPage (int defaultPage)
			{
				// defaultPage (I)... takes a page index as a jint and returns the Configurator.
				const string __id = "defaultPage.(I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (defaultPage);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='disableLongpress' and count(parameter)=0]"
			[Register ("disableLongpress", "()Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetDisableLongpressHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator DisableLongpress ()
			{
				// disableLongpress ()... takes no argument, so the argument pointer is null while
				// an object is still returned.
				const string __id = "disableLongpress.()Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='dualPageMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("dualPageMode", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetDualPageMode_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator DualPageMode (bool dualPageMode)
			{
				// dualPageMode (Z)... sets an option on the Configurator rather than calling
				// PDFView.SetDualPageMode.
				const string __id = "dualPageMode.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (dualPageMode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='enableAnnotationRendering' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableAnnotationRendering", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetEnableAnnotationRendering_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator EnableAnnotationRendering (bool annotationRendering)
			{
				// Same Java name as PDFView.enableAnnotationRendering, but this method belongs to
				// the Configurator class and returns the Configurator instead of void.
				const string __id = "enableAnnotationRendering.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (annotationRendering);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='enableAntialiasing' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableAntialiasing", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetEnableAntialiasing_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator EnableAntialiasing (bool antialiasing)
			{
				// enableAntialiasing (Z)... on the Configurator; the key differs from PDFView's
				// because the return descriptor differs.
				const string __id = "enableAntialiasing.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (antialiasing);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='enableDoubletap' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableDoubletap", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetEnableDoubletap_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator EnableDoubletap (bool enableDoubletap)
			{
				// enableDoubletap (Z)... PDFView declares no counterpart for it, so here it is set
				// only through the Configurator.
				const string __id = "enableDoubletap.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enableDoubletap);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='enableSwipe' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("enableSwipe", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetEnableSwipe_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator EnableSwipe (bool enableSwipe)
			{
				// enableSwipe (Z)... The name differs from PDFView's SwipeEnabled property, which
				// binds isSwipeEnabled and setSwipeEnabled.
				const string __id = "enableSwipe.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (enableSwipe);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='fitEachPage' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("fitEachPage", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetFitEachPage_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator FitEachPage (bool fitEachPage)
			{
				// fitEachPage (Z)... the only writer in this file for what IsFitEachPage reads by
				// name.
				const string __id = "fitEachPage.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (fitEachPage);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='landscapeOrientation' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("landscapeOrientation", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetLandscapeOrientation_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator LandscapeOrientation (bool landscapeOrientation)
			{
				// landscapeOrientation (Z)... the Configurator counterpart of
				// PDFView.SetLandscapeOrientation.
				const string __id = "landscapeOrientation.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (landscapeOrientation);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='linkHandler' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.link.LinkHandler']]"
			[Register ("linkHandler", "(Lcom/github/evdalix/pdfviewer/link/LinkHandler;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator LinkHandler (global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler? linkHandler)
			{
				// linkHandler takes the Java interface LinkHandler, bound as ILinkHandler.
				const string __id = "linkHandler.(Lcom/github/evdalix/pdfviewer/link/LinkHandler;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null handler passes a zero handle. Otherwise the cast to Java.Lang.Object
					// throws InvalidCastException if the implementing class does not derive from
					// it.
					__args [0] = new JniArgumentValue (linkHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) linkHandler).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the handler reachable until Java has the reference.
					GC.KeepAlive (linkHandler);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='load' and count(parameter)=0]"
			[Register ("load", "()V", "GetLoadHandler")]
			public virtual unsafe void Load ()
			{
				// load ()V is the Configurator method here that returns nothing, so it ends a
				// chain; after it there is no Configurator left to call options on.
				const string __id = "load.()V";

				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='nightMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("nightMode", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetNightMode_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator NightMode (bool nightMode)
			{
				// nightMode (Z)... the Configurator counterpart of PDFView.SetNightMode.
				const string __id = "nightMode.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (nightMode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onDraw' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnDrawListener']]"
			[Register ("onDraw", "(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnDraw (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? onDrawListener)
			{
				// onDraw takes an OnDrawListener; null passes a zero handle.
				const string __id = "onDraw.(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The same cast rule as LinkHandler applies to the listener.
					__args [0] = new JniArgumentValue (onDrawListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onDrawListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onDrawListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onDrawAll' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnDrawListener']]"
			[Register ("onDrawAll", "(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnDrawAll (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? onDrawAllListener)
			{
				// onDrawAll takes the same OnDrawListener interface as onDraw; only the Java
				// method name differs.
				const string __id = "onDrawAll.(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onDrawAllListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onDrawAllListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onDrawAllListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onError' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnErrorListener']]"
			[Register ("onError", "(Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnError (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener? onErrorListener)
			{
				// onError takes an OnErrorListener.
				const string __id = "onError.(Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onErrorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onErrorListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onErrorListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onLoad' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnLoadCompleteListener']]"
			[Register ("onLoad", "(Lcom/github/evdalix/pdfviewer/listener/OnLoadCompleteListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnLoad (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener? onLoadCompleteListener)
			{
				// The Java method is onLoad, but the listener type it takes is
				// OnLoadCompleteListener.
				const string __id = "onLoad.(Lcom/github/evdalix/pdfviewer/listener/OnLoadCompleteListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onLoadCompleteListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLoadCompleteListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onLoadCompleteListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onLongPress' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnLongPressListener']]"
			[Register ("onLongPress", "(Lcom/github/evdalix/pdfviewer/listener/OnLongPressListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnLongPress (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener? onLongPressListener)
			{
				// onLongPress takes an OnLongPressListener. DisableLongpress() is a separate
				// option that takes no argument.
				const string __id = "onLongPress.(Lcom/github/evdalix/pdfviewer/listener/OnLongPressListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onLongPressListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onLongPressListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onLongPressListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onPageChange' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageChangeListener']]"
			[Register ("onPageChange", "(Lcom/github/evdalix/pdfviewer/listener/OnPageChangeListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnPageChange (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener? onPageChangeListener)
			{
				// onPageChange takes an OnPageChangeListener.
				const string __id = "onPageChange.(Lcom/github/evdalix/pdfviewer/listener/OnPageChangeListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onPageChangeListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPageChangeListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onPageChangeListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onPageError' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageErrorListener']]"
			[Register ("onPageError", "(Lcom/github/evdalix/pdfviewer/listener/OnPageErrorListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnPageError (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener? onPageErrorListener)
			{
				// onPageError takes an OnPageErrorListener, a different interface from the
				// OnErrorListener used by onError.
				const string __id = "onPageError.(Lcom/github/evdalix/pdfviewer/listener/OnPageErrorListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onPageErrorListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPageErrorListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onPageErrorListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onPageScroll' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageScrollListener']]"
			[Register ("onPageScroll", "(Lcom/github/evdalix/pdfviewer/listener/OnPageScrollListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnPageScroll (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener? onPageScrollListener)
			{
				// onPageScroll takes an OnPageScrollListener.
				const string __id = "onPageScroll.(Lcom/github/evdalix/pdfviewer/listener/OnPageScrollListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onPageScrollListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onPageScrollListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onPageScrollListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onRender' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnRenderListener']]"
			[Register ("onRender", "(Lcom/github/evdalix/pdfviewer/listener/OnRenderListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnRender (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener? onRenderListener)
			{
				// onRender takes an OnRenderListener.
				const string __id = "onRender.(Lcom/github/evdalix/pdfviewer/listener/OnRenderListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onRenderListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onRenderListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onRenderListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='onTap' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnTapListener']]"
			[Register ("onTap", "(Lcom/github/evdalix/pdfviewer/listener/OnTapListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator OnTap (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener? onTapListener)
			{
				// onTap takes an OnTapListener.
				const string __id = "onTap.(Lcom/github/evdalix/pdfviewer/listener/OnTapListener;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (onTapListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) onTapListener).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (onTapListener);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='pageFitPolicy' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.util.FitPolicy']]"
			[Register ("pageFitPolicy", "(Lcom/github/evdalix/pdfviewer/util/FitPolicy;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetPageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator PageFitPolicy (global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy? pageFitPolicy)
			{
				// pageFitPolicy takes a FitPolicy object, the same type that PDFView.PageFitPolicy
				// returns.
				const string __id = "pageFitPolicy.(Lcom/github/evdalix/pdfviewer/util/FitPolicy;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (pageFitPolicy == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageFitPolicy).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (pageFitPolicy);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='pageFling' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("pageFling", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetPageFling_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator PageFling (bool pageFling)
			{
				// pageFling (Z)... the Configurator counterpart of PDFView.SetPageFling.
				const string __id = "pageFling.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (pageFling);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='pageSnap' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("pageSnap", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetPageSnap_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator PageSnap (bool pageSnap)
			{
				// pageSnap (Z)... The method has the same name as PDFView's PageSnap property but
				// is a separate Java method on Configurator.
				const string __id = "pageSnap.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (pageSnap);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='pages' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("pages", "([I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetPages_arrayIHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator Pages (params int[]? pageNumbers)
			{
				// pages ([I)... takes a Java int[].
				const string __id = "pages.([I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				// NewArray copies pageNumbers into a new Java int[] held as a local reference.
				// Because the parameter is params, Pages(0, 2, 4) arrives as a three-element array
				// and Pages() as an empty one.
				IntPtr native_pageNumbers = JNIEnv.NewArray (pageNumbers);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_pageNumbers);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// A null array has no Java copy, so the copy-back and delete are skipped.
					if (pageNumbers != null) {
						// Copies the Java int[] back into pageNumbers, so any change Java made
						// during the call is visible to the caller's array.
						JNIEnv.CopyArray (native_pageNumbers, pageNumbers);
						JNIEnv.DeleteLocalRef (native_pageNumbers);
					}
					GC.KeepAlive (pageNumbers);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='password' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("password", "(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetPassword_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator Password (string? password)
			{
				// password takes a java.lang.String.
				const string __id = "password.(Ljava/lang/String;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				// A new Java string is made as a local reference; a null password becomes a zero
				// handle.
				IntPtr native_password = JNIEnv.NewString (password);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_password);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The local reference is deleted even if the call throws.
					JNIEnv.DeleteLocalRef (native_password);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='scrollHandle' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.scroll.ScrollHandle']]"
			[Register ("scrollHandle", "(Lcom/github/evdalix/pdfviewer/scroll/ScrollHandle;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetScrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_Handler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator ScrollHandle (global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle? scrollHandle)
			{
				// scrollHandle takes the Java interface ScrollHandle, bound as IScrollHandle.
				const string __id = "scrollHandle.(Lcom/github/evdalix/pdfviewer/scroll/ScrollHandle;)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (scrollHandle == null ? IntPtr.Zero : ((global::Java.Lang.Object) scrollHandle).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (scrollHandle);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='spacing' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("spacing", "(I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetSpacing_IHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator Spacing (int spacing)
			{
				// spacing (I)... takes an int; PDFView.SpacingPx is the read side by name.
				const string __id = "spacing.(I)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (spacing);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer']/class[@name='PDFView.Configurator']/method[@name='swipeHorizontal' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("swipeHorizontal", "(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;", "GetSwipeHorizontal_ZHandler")]
			public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator SwipeHorizontal (bool swipeHorizontal)
			{
				// swipeHorizontal (Z)... PDFView.IsSwipeVertical reads the flag named for the
				// other axis.
				const string __id = "swipeHorizontal.(Z)Lcom/github/evdalix/pdfviewer/PDFView$Configurator;";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (swipeHorizontal);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			
			/// <summary>
			/// Reverse-path caches for Configurator, built like PDFView's. The delegates here
			/// return IntPtr because every option method hands back a Configurator reference.
			/// </summary>
			private static Delegate? cb_autoSpacing_Z;
#pragma warning disable 0169
			static Delegate GetAutoSpacing_ZHandler ()
			{
				// Creates the delegate on the first request and keeps it alive in the static field
				// afterwards.
				if (cb_autoSpacing_Z == null)
					cb_autoSpacing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_AutoSpacing_Z);
				return cb_autoSpacing_Z;
			}

			/// <summary>
			/// Java calls this with the Configurator's own reference and the flag.
			/// </summary>
			static IntPtr n_AutoSpacing_Z (IntPtr jnienv, IntPtr native__this, bool autoSpacing)
			{
				// Finds the managed Configurator peer without taking over the caller's reference.
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual AutoSpacing and returns its result as a local reference; a
				// null result becomes IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle (__this.AutoSpacing (autoSpacing));
			}

			/// <summary>
			/// Cache for the defaultPage callback.
			/// </summary>
			private static Delegate? cb_defaultPage_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetDefaultPage_IHandler ()
			{
				if (cb_defaultPage_I == null)
					cb_defaultPage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_DefaultPage_I);
				return cb_defaultPage_I;
			}

			static IntPtr n_DefaultPage_I (IntPtr jnienv, IntPtr native__this, int defaultPage)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the Configurator from the virtual DefaultPage as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.DefaultPage (defaultPage));
			}

			/// <summary>
			/// Cache for the disableLongpress callback, which takes no argument.
			/// </summary>
			private static Delegate? cb_disableLongpress;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetDisableLongpressHandler ()
			{
				if (cb_disableLongpress == null)
					cb_disableLongpress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DisableLongpress);
				return cb_disableLongpress;
			}

			static IntPtr n_DisableLongpress (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual DisableLongpress as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.DisableLongpress ());
			}

			/// <summary>
			/// Cache for the dualPageMode callback.
			/// </summary>
			private static Delegate? cb_dualPageMode_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetDualPageMode_ZHandler ()
			{
				if (cb_dualPageMode_Z == null)
					cb_dualPageMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_DualPageMode_Z);
				return cb_dualPageMode_Z;
			}

			static IntPtr n_DualPageMode_Z (IntPtr jnienv, IntPtr native__this, bool dualPageMode)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual DualPageMode as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.DualPageMode (dualPageMode));
			}

			/// <summary>
			/// Shares its name with PDFView's cb_enableAnnotationRendering_Z, but inside
			/// Configurator the nested declaration hides the outer field, so the void-returning and
			/// Configurator-returning delegates stay separate.
			/// </summary>
			private static Delegate? cb_enableAnnotationRendering_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetEnableAnnotationRendering_ZHandler ()
			{
				if (cb_enableAnnotationRendering_Z == null)
					cb_enableAnnotationRendering_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableAnnotationRendering_Z);
				return cb_enableAnnotationRendering_Z;
			}

			static IntPtr n_EnableAnnotationRendering_Z (IntPtr jnienv, IntPtr native__this, bool annotationRendering)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls Configurator.EnableAnnotationRendering, not PDFView's method of the same
				// name.
				return JNIEnv.ToLocalJniHandle (__this.EnableAnnotationRendering (annotationRendering));
			}

			/// <summary>
			/// Hides PDFView's cb_enableAntialiasing_Z inside this class in the same way.
			/// </summary>
			private static Delegate? cb_enableAntialiasing_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetEnableAntialiasing_ZHandler ()
			{
				if (cb_enableAntialiasing_Z == null)
					cb_enableAntialiasing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableAntialiasing_Z);
				return cb_enableAntialiasing_Z;
			}

			static IntPtr n_EnableAntialiasing_Z (IntPtr jnienv, IntPtr native__this, bool antialiasing)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual EnableAntialiasing as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.EnableAntialiasing (antialiasing));
			}

			/// <summary>
			/// Cache for the enableDoubletap callback.
			/// </summary>
			private static Delegate? cb_enableDoubletap_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetEnableDoubletap_ZHandler ()
			{
				if (cb_enableDoubletap_Z == null)
					cb_enableDoubletap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableDoubletap_Z);
				return cb_enableDoubletap_Z;
			}

			static IntPtr n_EnableDoubletap_Z (IntPtr jnienv, IntPtr native__this, bool enableDoubletap)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual EnableDoubletap as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.EnableDoubletap (enableDoubletap));
			}

			/// <summary>
			/// Cache for the enableSwipe callback.
			/// </summary>
			private static Delegate? cb_enableSwipe_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetEnableSwipe_ZHandler ()
			{
				if (cb_enableSwipe_Z == null)
					cb_enableSwipe_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_EnableSwipe_Z);
				return cb_enableSwipe_Z;
			}

			static IntPtr n_EnableSwipe_Z (IntPtr jnienv, IntPtr native__this, bool enableSwipe)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual EnableSwipe as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.EnableSwipe (enableSwipe));
			}

			/// <summary>
			/// Cache for the fitEachPage callback.
			/// </summary>
			private static Delegate? cb_fitEachPage_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetFitEachPage_ZHandler ()
			{
				if (cb_fitEachPage_Z == null)
					cb_fitEachPage_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_FitEachPage_Z);
				return cb_fitEachPage_Z;
			}

			static IntPtr n_FitEachPage_Z (IntPtr jnienv, IntPtr native__this, bool fitEachPage)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual FitEachPage as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.FitEachPage (fitEachPage));
			}

			/// <summary>
			/// Cache for the landscapeOrientation callback.
			/// </summary>
			private static Delegate? cb_landscapeOrientation_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetLandscapeOrientation_ZHandler ()
			{
				if (cb_landscapeOrientation_Z == null)
					cb_landscapeOrientation_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_LandscapeOrientation_Z);
				return cb_landscapeOrientation_Z;
			}

			static IntPtr n_LandscapeOrientation_Z (IntPtr jnienv, IntPtr native__this, bool landscapeOrientation)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual LandscapeOrientation as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.LandscapeOrientation (landscapeOrientation));
			}

			/// <summary>
			/// Cache for the linkHandler callback.
			/// </summary>
			private static Delegate? cb_linkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_Handler ()
			{
				if (cb_linkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ == null)
					cb_linkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_LinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_);
				return cb_linkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_;
			}

			static IntPtr n_LinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkHandler)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed ILinkHandler for the borrowed reference; a zero
				// handle gives null.
				global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler? linkHandler = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler> (native_linkHandler, JniHandleOwnership.DoNotTransfer);
				// The returned Configurator becomes a local reference for Java.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.LinkHandler (linkHandler));
				return __ret;
			}

			/// <summary>
			/// Cache for the load callback, the one here with a void result.
			/// </summary>
			private static Delegate? cb_load;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetLoadHandler ()
			{
				if (cb_load == null)
					cb_load = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Load);
				return cb_load;
			}

			/// <summary>
			/// Returns nothing, so no reference is made for Java.
			/// </summary>
			static void n_Load (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Calls the virtual Load on the managed peer.
				__this.Load ();
			}

			/// <summary>
			/// Cache for the nightMode callback.
			/// </summary>
			private static Delegate? cb_nightMode_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetNightMode_ZHandler ()
			{
				if (cb_nightMode_Z == null)
					cb_nightMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_NightMode_Z);
				return cb_nightMode_Z;
			}

			static IntPtr n_NightMode_Z (IntPtr jnienv, IntPtr native__this, bool nightMode)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual NightMode as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.NightMode (nightMode));
			}

			/// <summary>
			/// Cache for the onDraw callback.
			/// </summary>
			private static Delegate? cb_onDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler ()
			{
				if (cb_onDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ == null)
					cb_onDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_);
				return cb_onDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
			}

			static IntPtr n_OnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDrawListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnDrawListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? onDrawListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (native_onDrawListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnDraw (onDrawListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onDrawAll callback, kept apart from onDraw's although both take the
			/// same listener type.
			/// </summary>
			private static Delegate? cb_onDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler ()
			{
				if (cb_onDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ == null)
					cb_onDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_);
				return cb_onDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
			}

			static IntPtr n_OnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDrawAllListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Same listener lookup as n_OnDraw, passed to OnDrawAll instead.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? onDrawAllListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (native_onDrawAllListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnDrawAll (onDrawAllListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onError callback.
			/// </summary>
			private static Delegate? cb_onError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_Handler ()
			{
				if (cb_onError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ == null)
					cb_onError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_);
				return cb_onError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_;
			}

			static IntPtr n_OnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onErrorListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnErrorListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener? onErrorListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener> (native_onErrorListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnError (onErrorListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onLoad callback.
			/// </summary>
			private static Delegate? cb_onLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_Handler ()
			{
				if (cb_onLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ == null)
					cb_onLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_);
				return cb_onLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_;
			}

			static IntPtr n_OnLoad_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onLoadCompleteListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnLoadCompleteListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener? onLoadCompleteListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener> (native_onLoadCompleteListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnLoad (onLoadCompleteListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onLongPress callback.
			/// </summary>
			private static Delegate? cb_onLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_Handler ()
			{
				if (cb_onLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ == null)
					cb_onLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_);
				return cb_onLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_;
			}

			static IntPtr n_OnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onLongPressListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnLongPressListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener? onLongPressListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener> (native_onLongPressListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnLongPress (onLongPressListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onPageChange callback.
			/// </summary>
			private static Delegate? cb_onPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_Handler ()
			{
				if (cb_onPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ == null)
					cb_onPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_);
				return cb_onPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_;
			}

			static IntPtr n_OnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageChangeListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnPageChangeListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener? onPageChangeListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener> (native_onPageChangeListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnPageChange (onPageChangeListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onPageError callback.
			/// </summary>
			private static Delegate? cb_onPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_Handler ()
			{
				if (cb_onPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ == null)
					cb_onPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_);
				return cb_onPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_;
			}

			static IntPtr n_OnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageErrorListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnPageErrorListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener? onPageErrorListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener> (native_onPageErrorListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnPageError (onPageErrorListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onPageScroll callback.
			/// </summary>
			private static Delegate? cb_onPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_Handler ()
			{
				if (cb_onPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ == null)
					cb_onPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_);
				return cb_onPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_;
			}

			static IntPtr n_OnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageScrollListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnPageScrollListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener? onPageScrollListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener> (native_onPageScrollListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnPageScroll (onPageScrollListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onRender callback.
			/// </summary>
			private static Delegate? cb_onRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_Handler ()
			{
				if (cb_onRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ == null)
					cb_onRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_);
				return cb_onRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_;
			}

			static IntPtr n_OnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onRenderListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnRenderListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener? onRenderListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener> (native_onRenderListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnRender (onRenderListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the onTap callback.
			/// </summary>
			private static Delegate? cb_onTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_Handler ()
			{
				if (cb_onTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ == null)
					cb_onTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_);
				return cb_onTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_;
			}

			static IntPtr n_OnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onTapListener)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IOnTapListener for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener? onTapListener = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener> (native_onTapListener, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.OnTap (onTapListener));
				return __ret;
			}

			/// <summary>
			/// Cache for the pageFitPolicy callback.
			/// </summary>
			private static Delegate? cb_pageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetPageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_Handler ()
			{
				if (cb_pageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_ == null)
					cb_pageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_PageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_);
				return cb_pageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_;
			}

			static IntPtr n_PageFitPolicy_Lcom_github_evdalix_pdfviewer_util_FitPolicy_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pageFitPolicy)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates the FitPolicy wrapper for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy? pageFitPolicy = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Util.FitPolicy> (native_pageFitPolicy, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.PageFitPolicy (pageFitPolicy));
				return __ret;
			}

			/// <summary>
			/// Cache for the pageFling callback.
			/// </summary>
			private static Delegate? cb_pageFling_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetPageFling_ZHandler ()
			{
				if (cb_pageFling_Z == null)
					cb_pageFling_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_PageFling_Z);
				return cb_pageFling_Z;
			}

			static IntPtr n_PageFling_Z (IntPtr jnienv, IntPtr native__this, bool pageFling)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual PageFling as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.PageFling (pageFling));
			}

			/// <summary>
			/// Cache for the pageSnap callback.
			/// </summary>
			private static Delegate? cb_pageSnap_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetPageSnap_ZHandler ()
			{
				if (cb_pageSnap_Z == null)
					cb_pageSnap_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_PageSnap_Z);
				return cb_pageSnap_Z;
			}

			static IntPtr n_PageSnap_Z (IntPtr jnienv, IntPtr native__this, bool pageSnap)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual PageSnap as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.PageSnap (pageSnap));
			}

			/// <summary>
			/// Cache for the pages callback.
			/// </summary>
			private static Delegate? cb_pages_arrayI;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetPages_arrayIHandler ()
			{
				if (cb_pages_arrayI == null)
					cb_pages_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Pages_arrayI);
				return cb_pages_arrayI;
			}

			static IntPtr n_Pages_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_pageNumbers)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetArray copies the Java int[] into a new managed int[] without taking the
				// caller's reference; null stays null.
				int[]? pageNumbers = (int[]?) JNIEnv.GetArray (native_pageNumbers, JniHandleOwnership.DoNotTransfer, typeof (int));
				// The result handle is made before the copy-back.
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Pages (pageNumbers));
				// Writes the managed elements back into the Java array, so if the override changes
				// pageNumbers[1] from 2 to 3, the Java caller sees 3 there.
				if (pageNumbers != null)
					JNIEnv.CopyArray (pageNumbers, native_pageNumbers);
				return __ret;
			}

			/// <summary>
			/// Cache for the password callback.
			/// </summary>
			private static Delegate? cb_password_Ljava_lang_String_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetPassword_Ljava_lang_String_Handler ()
			{
				if (cb_password_Ljava_lang_String_ == null)
					cb_password_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Password_Ljava_lang_String_);
				return cb_password_Ljava_lang_String_;
			}

			static IntPtr n_Password_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_password)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the borrowed Java string to a managed string; null gives null.
				string? password = global::Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Password (password));
				return __ret;
			}

			/// <summary>
			/// Cache for the scrollHandle callback.
			/// </summary>
			private static Delegate? cb_scrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetScrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_Handler ()
			{
				if (cb_scrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_ == null)
					cb_scrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ScrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_);
				return cb_scrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_;
			}

			static IntPtr n_ScrollHandle_Lcom_github_evdalix_pdfviewer_scroll_ScrollHandle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scrollHandle)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Finds or creates a managed IScrollHandle for the borrowed reference.
				global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle? scrollHandle = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Scroll.IScrollHandle> (native_scrollHandle, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ScrollHandle (scrollHandle));
				return __ret;
			}

			/// <summary>
			/// Cache for the spacing callback.
			/// </summary>
			private static Delegate? cb_spacing_I;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSpacing_IHandler ()
			{
				if (cb_spacing_I == null)
					cb_spacing_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_Spacing_I);
				return cb_spacing_I;
			}

			static IntPtr n_Spacing_I (IntPtr jnienv, IntPtr native__this, int spacing)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual Spacing as a local reference.
				return JNIEnv.ToLocalJniHandle (__this.Spacing (spacing));
			}

			/// <summary>
			/// Cache for the swipeHorizontal callback.
			/// </summary>
			private static Delegate? cb_swipeHorizontal_Z;
#pragma warning restore 0169
#pragma warning disable 0169
			static Delegate GetSwipeHorizontal_ZHandler ()
			{
				if (cb_swipeHorizontal_Z == null)
					cb_swipeHorizontal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SwipeHorizontal_Z);
				return cb_swipeHorizontal_Z;
			}

			static IntPtr n_SwipeHorizontal_Z (IntPtr jnienv, IntPtr native__this, bool swipeHorizontal)
			{
				global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.PDFView.Configurator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the result of the virtual SwipeHorizontal as a local reference; a null
				// result becomes IntPtr.Zero.
				return JNIEnv.ToLocalJniHandle (__this.SwipeHorizontal (swipeHorizontal));
			}

#pragma warning restore 0169
		}
	}
}
