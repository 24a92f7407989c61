/*
 * Exposes the Java Callbacks class of the PDF viewer to C#, with calls running in both directions.
 * Calls from C# go through the public properties and methods: each builds a JNI argument array and
 * invokes the matching Java method through the shared _members table, using a name-and-signature
 * id. Calls from Java reach C# overrides through the static n_ entry points. Their delegates are
 * created on first request by the Get...Handler methods named in the Register attributes, and each
 * entry point looks up the managed peer and forwards to the virtual member. The events at the end
 * wrap the listener setters: the first handler creates a listener implementor and hands it to
 * Java, and removing the last handler clears the Java listener again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Listener {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']"
	[Register ("com/github/evdalix/pdfviewer/listener/Callbacks", DoNotGenerateAcw=true)]
	public class Callbacks : global::Java.Lang.Object {
		/// <summary>
		/// Shared lookup table for the Java class, keyed by its JNI name. The __id strings below
		/// are resolved through it into method IDs. Registering typeof(Callbacks) as the managed
		/// peer type lets dispatch tell an exact Callbacks instance apart from an instance of a C#
		/// subclass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/listener/Callbacks", typeof (Callbacks));

		/// <summary>
		/// Raw JNI class handle, taken from the same peer type that _members holds. It is internal,
		/// so other types in this assembly that need the jclass can read it.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the shared table to the base Java.Lang.Object machinery, so base-class operations
		/// use this class's lookups. The two attributes hide the member from debugger views and
		/// editor completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle to the base class as the level of the Java hierarchy
		/// that these bindings describe. It reads from the same peer type as class_ref, so the two
		/// always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed counterpart of ThresholdClass: the type registered with _members, which is
		/// Callbacks itself and not whatever subclass the instance really is.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrapping constructor used when an existing Java Callbacks object reaches C# and needs a
		/// managed peer. The transfer value says whether this wrapper adopts the given JNI
		/// reference or leaves the caller's reference alone. Because it is protected, C# subclasses
		/// can chain to it.
		/// </summary>
		protected Callbacks (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# getOnDraw path. Holding it in a static field keeps it
		/// reachable for as long as native code may call through it.
		/// </summary>
		static Delegate? cb_getOnDraw;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute, so the runtime looks it
		/// up by name when it binds native methods for a C# subclass that overrides OnDraw. The
		/// cast must match the shape of n_GetOnDraw: two pointers in, one pointer out.
		/// </summary>
		static Delegate GetGetOnDrawHandler ()
		{
			// The delegate is built on the first request only; later calls return the cached one.
			if (cb_getOnDraw is null)
				cb_getOnDraw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnDraw);
			return cb_getOnDraw;
		}

		/// <summary>
		/// Java runs this when getOnDraw is called on an object whose class comes from a C#
		/// subclass. It finds the managed peer for native__this and reads the virtual OnDraw
		/// property, so a C# override of the getter decides what Java receives.
		/// </summary>
		static IntPtr n_GetOnDraw (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the this pointer belongs to the JNI call frame, so the wrapper only
			// borrows it and must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener is turned into a new JNI local reference, which is the form a native
			// method hands back to its Java caller.
			return JNIEnv.ToLocalJniHandle (__this.OnDraw);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setOnDraw direction. It is kept apart from the getter's cache
		/// because the setter's entry point has a different shape: it takes three pointers and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_setOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler ()
		{
			if (cb_setOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ is null)
				cb_setOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_);
			return cb_setOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
		}

		/// <summary>
		/// Java's setOnDraw, called on a C#-subclassed object, arrives here. It wraps the receiver
		/// and the listener argument, then assigns the virtual OnDraw property, so a C# override of
		/// the setter sees the call.
		/// </summary>
		static void n_SetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDrawListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The listener reference is also borrowed with DoNotTransfer, because it belongs to
			// Java's call frame. Unlike the receiver, it carries no null-forgiving mark and is
			// passed on as the nullable interface type.
			var onDrawListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (native_onDrawListener, JniHandleOwnership.DoNotTransfer);
			__this.OnDraw = onDrawListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getOnDraw and setOnDraw pair, surfaced as one C# property. Both accessors are
		/// virtual and registered, so a C# subclass can override either one; Java calls to the pair
		/// then reach that override through n_GetOnDraw and n_SetOnDraw. The Draw event further
		/// down sets this property to its own implementor.
		/// </summary>
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? OnDraw {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='getOnDraw' and count(parameter)=0]"
			[Register ("getOnDraw", "()Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;", "GetGetOnDrawHandler")]
			get {
				// The id joins the Java method name and its JNI signature with a dot. The
				// signature ()L...OnDrawListener; means no parameters and an OnDrawListener
				// result, and _members uses this text to find the method ID.
				const string __id = "getOnDraw.()Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;";
		
				try {
				// Passing null for the argument pointer works here because getOnDraw takes no
				// parameters. When this object is exactly a Callbacks, the call dispatches
				// virtually. For a C# subclass, _members calls the Callbacks implementation
				// non-virtually, which stops a base call made from an override from looping back
				// through n_GetOnDraw into that override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef gives the returned local reference to the wrapper, which
					// releases it once wrapped. Because of this, repeated reads do not pile up JNI
					// local references.
					return global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnDraw' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnDrawListener']]"
			[Register ("setOnDraw", "(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)V", "GetSetOnDraw_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler")]
			set {
				// The signature (L...OnDrawListener;)V means one listener parameter and a void
				// result, which is why the call below is InvokeVirtualVoidMethod.
				const string __id = "setOnDraw.(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)V";
				// A one-slot argument array on the stack, sized to the single parameter in the
				// signature. The stack allocation is why the property is marked unsafe, and the
				// array lives only for this call.
				var __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero, so Java receives null. A non-null value is
				// cast to Java.Lang.Object to reach its JNI handle, so a listener that is not a
				// Java.Lang.Object throws InvalidCastException here before Java is ever called.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed listener reachable until the JNI call returns. Otherwise
					// the collector could finalize the wrapper, and release its handle, while Java
					// is still using the argument taken from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getOnDrawAll entry point, filled on first use by the method below.
		/// </summary>
		static Delegate? cb_getOnDrawAll;
#pragma warning disable 0169
		static Delegate GetGetOnDrawAllHandler ()
		{
			if (cb_getOnDrawAll is null)
				cb_getOnDrawAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnDrawAll);
			return cb_getOnDrawAll;
		}

		/// <summary>
		/// Same flow as n_GetOnDraw, but it reads OnDrawAll. The two properties map to distinct
		/// Java methods, so overriding one in C# leaves the other on its default path.
		/// </summary>
		static IntPtr n_GetOnDrawAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The result goes back to Java as a fresh local reference, the same way as for
			// getOnDraw.
			return JNIEnv.ToLocalJniHandle (__this.OnDrawAll);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the setOnDrawAll entry point's delegate. Its shape matches the OnDraw setter's,
		/// because both take one OnDrawListener.
		/// </summary>
		static Delegate? cb_setOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
#pragma warning disable 0169
		static Delegate GetSetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler ()
		{
			if (cb_setOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ is null)
				cb_setOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_);
			return cb_setOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_;
		}

		/// <summary>
		/// Java's setOnDrawAll arrives here for C# subclasses. The borrowed listener is wrapped and
		/// assigned to the virtual OnDrawAll property.
		/// </summary>
		static void n_SetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onDrawAllListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onDrawAllListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (native_onDrawAllListener, JniHandleOwnership.DoNotTransfer);
			__this.OnDrawAll = onDrawAllListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// A second draw-listener slot with the same OnDrawListener type as OnDraw, set by the
		/// DrawAll event. Its ids differ from OnDraw's only in the method names getOnDrawAll and
		/// setOnDrawAll, so a copy-and-paste slip between the two would silently wire the wrong
		/// Java method.
		/// </summary>
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener? OnDrawAll {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='getOnDrawAll' and count(parameter)=0]"
			[Register ("getOnDrawAll", "()Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;", "GetGetOnDrawAllHandler")]
			get {
				const string __id = "getOnDrawAll.()Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;";
		
				try {
				// No arguments are needed. Dispatch follows the same exact-type-versus-subclass
				// rule as OnDraw's getter.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnDrawAll' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnDrawListener']]"
			[Register ("setOnDrawAll", "(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)V", "GetSetOnDrawAll_Lcom_github_evdalix_pdfviewer_listener_OnDrawListener_Handler")]
			set {
				const string __id = "setOnDrawAll.(Lcom/github/evdalix/pdfviewer/listener/OnDrawListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to IntPtr.Zero here as well, and the same cast to Java.Lang.Object
				// applies to non-null listeners.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The listener is held until setOnDrawAll has returned, so its handle stays
					// valid during the call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the getOnError entry point. It is shaped like the draw getters but yields an
		/// OnErrorListener.
		/// </summary>
		static Delegate? cb_getOnError;
#pragma warning disable 0169
		static Delegate GetGetOnErrorHandler ()
		{
			if (cb_getOnError is null)
				cb_getOnError = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOnError);
			return cb_getOnError;
		}

		/// <summary>
		/// Lets a C# override of the OnError getter answer Java's getOnError calls. The result
		/// travels back as a local reference.
		/// </summary>
		static IntPtr n_GetOnError (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OnError);
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for the setOnError entry point, created on first lookup.
		/// </summary>
		static Delegate? cb_setOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_Handler ()
		{
			if (cb_setOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ is null)
				cb_setOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_);
			return cb_setOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_;
		}

		/// <summary>
		/// Wraps the incoming OnErrorListener with a borrowed reference and stores it through the
		/// virtual OnError setter.
		/// </summary>
		static void n_SetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onErrorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onErrorListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener> (native_onErrorListener, JniHandleOwnership.DoNotTransfer);
			__this.OnError = onErrorListener;
		}
#pragma warning restore 0169

		/// <summary>
		/// Java's getOnError and setOnError pair as a property typed IOnErrorListener. The Error
		/// event at the end of the class sets and clears it.
		/// </summary>
		public virtual unsafe global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener? OnError {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='getOnError' and count(parameter)=0]"
			[Register ("getOnError", "()Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;", "GetGetOnErrorHandler")]
			get {
				// Signature: no parameters, returns an OnErrorListener.
				const string __id = "getOnError.()Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;";
		
				try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is adopted and released by the wrapper, as with
					// the draw getters.
					return global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnError' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnErrorListener']]"
			[Register ("setOnError", "(Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;)V", "GetSetOnError_Lcom_github_evdalix_pdfviewer_listener_OnErrorListener_Handler")]
			set {
				const string __id = "setOnError.(Lcom/github/evdalix/pdfviewer/listener/OnErrorListener;)V";
				var __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero. Otherwise the cast to Java.Lang.Object supplies the
				// handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cache for the callLinkHandler entry point, which takes one object argument and returns
		/// nothing.
		/// </summary>
		static Delegate? cb_callLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_;
#pragma warning disable 0169
		static Delegate GetCallLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_Handler ()
		{
			if (cb_callLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ is null)
				cb_callLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_);
			return cb_callLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_;
		}

		/// <summary>
		/// Java's callLinkHandler on a C#-subclassed object comes through here. The LinkTapEvent
		/// argument is borrowed and wrapped as Model.LinkTapEvent, then handed to the virtual
		/// CallLinkHandler.
		/// </summary>
		static void n_CallLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.CallLinkHandler (e!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callLinkHandler' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.model.LinkTapEvent']]"
		[Register ("callLinkHandler", "(Lcom/github/evdalix/pdfviewer/model/LinkTapEvent;)V", "GetCallLinkHandler_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_Handler")]
		public virtual unsafe void CallLinkHandler (global::Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent? e)
		{
			// Signature: one LinkTapEvent parameter and a void result.
			const string __id = "callLinkHandler.(Lcom/github/evdalix/pdfviewer/model/LinkTapEvent;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Casting e to object makes the null test a plain reference comparison, so no ==
			// operator on the wrapper type takes part. A null event reaches Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((object) e == null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the event wrapper until Java has finished with the argument taken from it.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cache for the callOnLoadComplete entry point, whose shape is two pointers plus one int.
		/// </summary>
		static Delegate? cb_callOnLoadComplete_I;
#pragma warning disable 0169
		static Delegate GetCallOnLoadComplete_IHandler ()
		{
			if (cb_callOnLoadComplete_I is null)
				cb_callOnLoadComplete_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CallOnLoadComplete_I);
			return cb_callOnLoadComplete_I;
		}

		/// <summary>
		/// pagesCount arrives as a plain int, so only the receiver needs wrapping before the
		/// virtual CallOnLoadComplete runs.
		/// </summary>
		static void n_CallOnLoadComplete_I (IntPtr jnienv, IntPtr native__this, int pagesCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnLoadComplete (pagesCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnLoadComplete' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("callOnLoadComplete", "(I)V", "GetCallOnLoadComplete_IHandler")]
		public virtual unsafe void CallOnLoadComplete (int pagesCount)
		{
			// The signature (I)V means one int parameter and no result.
			const string __id = "callOnLoadComplete.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			// An int goes straight into the argument slot, with no handle and nothing to keep
			// alive, so the finally block has no work to do.
			__args [0] = new JniArgumentValue (pagesCount);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the callOnLongPress entry point, taking one MotionEvent reference.
		/// </summary>
		static Delegate? cb_callOnLongPress_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetCallOnLongPress_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_callOnLongPress_Landroid_view_MotionEvent_ is null)
				cb_callOnLongPress_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CallOnLongPress_Landroid_view_MotionEvent_);
			return cb_callOnLongPress_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Java's callOnLongPress reaches C# overrides here. The MotionEvent is wrapped with a
		/// borrowed reference as Android.Views.MotionEvent.
		/// </summary>
		static void n_CallOnLongPress_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			__this.CallOnLongPress (e!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnLongPress' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("callOnLongPress", "(Landroid/view/MotionEvent;)V", "GetCallOnLongPress_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe void CallOnLongPress (global::Android.Views.MotionEvent? e)
		{
			// Signature: one android.view.MotionEvent parameter and a void result.
			const string __id = "callOnLongPress.(Landroid/view/MotionEvent;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The pattern test e is null also skips any overloaded == operator, which gives the
			// same effect as the object cast used in CallLinkHandler.
			__args [0] = new JniArgumentValue (e is null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the MotionEvent wrapper alive for the length of the call.
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cache for the callOnPageChange entry point, whose shape is two pointers plus two ints.
		/// </summary>
		static Delegate? cb_callOnPageChange_II;
#pragma warning disable 0169
		static Delegate GetCallOnPageChange_IIHandler ()
		{
			if (cb_callOnPageChange_II is null)
				cb_callOnPageChange_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_CallOnPageChange_II);
			return cb_callOnPageChange_II;
		}

		/// <summary>
		/// Both ints are passed through in Java's order: page first, then pagesCount.
		/// </summary>
		static void n_CallOnPageChange_II (IntPtr jnienv, IntPtr native__this, int page, int pagesCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnPageChange (page, pagesCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnPageChange' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("callOnPageChange", "(II)V", "GetCallOnPageChange_IIHandler")]
		public virtual unsafe void CallOnPageChange (int page, int pagesCount)
		{
			// The signature (II)V means two int parameters and a void result.
			const string __id = "callOnPageChange.(II)V";
			// The slot order must follow the signature. Both parameters are int, so swapping them
			// would compile and silently swap their meaning. For example, page 2 of 10 fills
			// __args[0] with 2 and __args[1] with 10.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (page);
			__args [1] = new JniArgumentValue (pagesCount);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the callOnPageError entry point. Its marshal shape takes an int and an object
		/// and returns a boolean.
		/// </summary>
		static Delegate? cb_callOnPageError_ILjava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetCallOnPageError_ILjava_lang_Throwable_Handler ()
		{
			if (cb_callOnPageError_ILjava_lang_Throwable_ is null)
				cb_callOnPageError_ILjava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_CallOnPageError_ILjava_lang_Throwable_);
			return cb_callOnPageError_ILjava_lang_Throwable_;
		}

		/// <summary>
		/// One of two Java-to-C# entry points in this class that return a boolean; n_CallOnTap is
		/// the other. The bool from the C# override goes back unchanged as Java's boolean result.
		/// </summary>
		static bool n_CallOnPageError_ILjava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, int page, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Throwable is borrowed and wrapped as Java.Lang.Throwable before being passed to
			// the override.
			var error = global::Java.Lang.Object.GetObject<Java.Lang.Throwable> (native_error, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CallOnPageError (page, error!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnPageError' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("callOnPageError", "(ILjava/lang/Throwable;)Z", "GetCallOnPageError_ILjava_lang_Throwable_Handler")]
		public virtual unsafe bool CallOnPageError (int page, global::Java.Lang.Throwable? error)
		{
			// The signature (ILjava/lang/Throwable;)Z means an int page, a Throwable, and a
			// boolean result, which is why a boolean invoke is used below.
			const string __id = "callOnPageError.(ILjava/lang/Throwable;)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (page);
			// Throwable already derives from Java.Lang.Object, so its Handle is read without a
			// cast. For example, page 4 with a null error fills the slots with 4 and IntPtr.Zero.
			__args [1] = new JniArgumentValue ((object) error == null ? IntPtr.Zero : error.Handle);
			try {
				// The Java boolean comes back as a C# bool and is returned as it is. What true or
				// false means is decided by the Java method, not here.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Cache for the callOnPageScroll entry point, whose shape takes an int and a float.
		/// </summary>
		static Delegate? cb_callOnPageScroll_IF;
#pragma warning disable 0169
		static Delegate GetCallOnPageScroll_IFHandler ()
		{
			if (cb_callOnPageScroll_IF is null)
				cb_callOnPageScroll_IF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIF_V) n_CallOnPageScroll_IF);
			return cb_callOnPageScroll_IF;
		}

		/// <summary>
		/// currentPage and offset arrive as primitives and are forwarded unchanged to the virtual
		/// CallOnPageScroll.
		/// </summary>
		static void n_CallOnPageScroll_IF (IntPtr jnienv, IntPtr native__this, int currentPage, float offset)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnPageScroll (currentPage, offset);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnPageScroll' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float']]"
		[Register ("callOnPageScroll", "(IF)V", "GetCallOnPageScroll_IFHandler")]
		public virtual unsafe void CallOnPageScroll (int currentPage, float offset)
		{
			// The signature (IF)V means an int, then a float, with no result.
			const string __id = "callOnPageScroll.(IF)V";
			var __args = stackalloc JniArgumentValue [2];
			// The JniArgumentValue constructor overload is picked from the C# type. So currentPage
			// 3 with offset 0.25f fills an int slot and a float slot. If offset were widened to
			// double, the double overload would be chosen and the slot would no longer match F.
			__args [0] = new JniArgumentValue (currentPage);
			__args [1] = new JniArgumentValue (offset);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the callOnRender entry point. Its shape is the same as callOnLoadComplete's:
		/// one int, no result.
		/// </summary>
		static Delegate? cb_callOnRender_I;
#pragma warning disable 0169
		static Delegate GetCallOnRender_IHandler ()
		{
			if (cb_callOnRender_I is null)
				cb_callOnRender_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_CallOnRender_I);
			return cb_callOnRender_I;
		}

		/// <summary>
		/// Forwards Java's callOnRender, with its int pagesCount, to a C# override.
		/// </summary>
		static void n_CallOnRender_I (IntPtr jnienv, IntPtr native__this, int pagesCount)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CallOnRender (pagesCount);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnRender' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("callOnRender", "(I)V", "GetCallOnRender_IHandler")]
		public virtual unsafe void CallOnRender (int pagesCount)
		{
			// The signature (I)V; the single int fills slot zero below.
			const string __id = "callOnRender.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (pagesCount);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cache for the callOnTap entry point, which takes one object and returns a boolean.
		/// </summary>
		static Delegate? cb_callOnTap_Landroid_view_MotionEvent_;
#pragma warning disable 0169
		static Delegate GetCallOnTap_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_callOnTap_Landroid_view_MotionEvent_ is null)
				cb_callOnTap_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_CallOnTap_Landroid_view_MotionEvent_);
			return cb_callOnTap_Landroid_view_MotionEvent_;
		}

		/// <summary>
		/// Wraps the MotionEvent and returns the override's bool to Java as the call's result.
		/// </summary>
		static bool n_CallOnTap_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_e)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var e = global::Java.Lang.Object.GetObject<Android.Views.MotionEvent> (native_e, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CallOnTap (e!);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='callOnTap' and count(parameter)=1 and parameter[1][@type='android.view.MotionEvent']]"
		[Register ("callOnTap", "(Landroid/view/MotionEvent;)Z", "GetCallOnTap_Landroid_view_MotionEvent_Handler")]
		public virtual unsafe bool CallOnTap (global::Android.Views.MotionEvent? e)
		{
			// The signature (Landroid/view/MotionEvent;)Z means one MotionEvent parameter and a
			// boolean result.
			const string __id = "callOnTap.(Landroid/view/MotionEvent;)Z";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (e is null ? IntPtr.Zero : ((global::Java.Lang.Object) e).Handle);
			try {
				// The boolean from Java is passed straight back to the C# caller.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (e);
			}
		}

		/// <summary>
		/// Cache for the setLinkHandler entry point.
		/// </summary>
		static Delegate? cb_setLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_;
#pragma warning disable 0169
		static Delegate GetSetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_Handler ()
		{
			if (cb_setLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ is null)
				cb_setLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_);
			return cb_setLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_;
		}

		/// <summary>
		/// Java's setLinkHandler is routed here for C# subclasses. The handler is wrapped as
		/// Link.ILinkHandler before the virtual SetLinkHandler is called.
		/// </summary>
		static void n_SetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_linkHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var linkHandler = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler> (native_linkHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetLinkHandler (linkHandler!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setLinkHandler' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.link.LinkHandler']]"
		[Register ("setLinkHandler", "(Lcom/github/evdalix/pdfviewer/link/LinkHandler;)V", "GetSetLinkHandler_Lcom_github_evdalix_pdfviewer_link_LinkHandler_Handler")]
		public virtual unsafe void SetLinkHandler (global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler? linkHandler)
		{
			// Unlike the listener setters that follow, no event wraps this one, so a caller passes
			// a Java-backed ILinkHandler directly.
			const string __id = "setLinkHandler.(Lcom/github/evdalix/pdfviewer/link/LinkHandler;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Null becomes IntPtr.Zero. A non-null handler must be a Java.Lang.Object for the cast
			// to succeed.
			__args [0] = new JniArgumentValue ((linkHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) linkHandler).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (linkHandler);
			}
		}

		/// <summary>
		/// Cache for the setOnLoadComplete entry point.
		/// </summary>
		static Delegate? cb_setOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_;
#pragma warning disable 0169
		static Delegate GetSetOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_Handler ()
		{
			if (cb_setOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ is null)
				cb_setOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_);
			return cb_setOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_;
		}

		/// <summary>
		/// Lets a C# override of SetOnLoadComplete observe Java's own setOnLoadComplete calls.
		/// </summary>
		static void n_SetOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onLoadCompleteListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onLoadCompleteListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener> (native_onLoadCompleteListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLoadComplete (onLoadCompleteListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnLoadComplete' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnLoadCompleteListener']]"
		[Register ("setOnLoadComplete", "(Lcom/github/evdalix/pdfviewer/listener/OnLoadCompleteListener;)V", "GetSetOnLoadComplete_Lcom_github_evdalix_pdfviewer_listener_OnLoadCompleteListener_Handler")]
		public virtual unsafe void SetOnLoadComplete (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener? onLoadCompleteListener)
		{
			// The signature takes one OnLoadCompleteListener and returns void.
			const string __id = "setOnLoadComplete.(Lcom/github/evdalix/pdfviewer/listener/OnLoadCompleteListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The LoadComplete event passes its implementor through here, and passes null once its
			// last handler is removed.
			__args [0] = new JniArgumentValue ((onLoadCompleteListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onLoadCompleteListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until Java has taken its handle.
				GC.KeepAlive (onLoadCompleteListener);
			}
		}

		/// <summary>
		/// Cache for the setOnLongPress entry point.
		/// </summary>
		static Delegate? cb_setOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_;
#pragma warning disable 0169
		static Delegate GetSetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_Handler ()
		{
			if (cb_setOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ is null)
				cb_setOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_);
			return cb_setOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_;
		}

		/// <summary>
		/// Forwards Java's setOnLongPress, with the listener borrowed, to the virtual
		/// SetOnLongPress.
		/// </summary>
		static void n_SetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onLongPressListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onLongPressListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener> (native_onLongPressListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnLongPress (onLongPressListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnLongPress' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnLongPressListener']]"
		[Register ("setOnLongPress", "(Lcom/github/evdalix/pdfviewer/listener/OnLongPressListener;)V", "GetSetOnLongPress_Lcom_github_evdalix_pdfviewer_listener_OnLongPressListener_Handler")]
		public virtual unsafe void SetOnLongPress (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener? onLongPressListener)
		{
			const string __id = "setOnLongPress.(Lcom/github/evdalix/pdfviewer/listener/OnLongPressListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Called by the LongPress event with its implementor, or with null when that event's
			// handlers run out.
			__args [0] = new JniArgumentValue ((onLongPressListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onLongPressListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onLongPressListener);
			}
		}

		/// <summary>
		/// Cache for the setOnPageChange entry point.
		/// </summary>
		static Delegate? cb_setOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_Handler ()
		{
			if (cb_setOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ is null)
				cb_setOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_);
			return cb_setOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_;
		}

		/// <summary>
		/// Java's setOnPageChange reaches a C# override here, with the listener wrapped as
		/// IOnPageChangeListener.
		/// </summary>
		static void n_SetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageChangeListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onPageChangeListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener> (native_onPageChangeListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPageChange (onPageChangeListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnPageChange' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageChangeListener']]"
		[Register ("setOnPageChange", "(Lcom/github/evdalix/pdfviewer/listener/OnPageChangeListener;)V", "GetSetOnPageChange_Lcom_github_evdalix_pdfviewer_listener_OnPageChangeListener_Handler")]
		public virtual unsafe void SetOnPageChange (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener? onPageChangeListener)
		{
			const string __id = "setOnPageChange.(Lcom/github/evdalix/pdfviewer/listener/OnPageChangeListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The PageChange event is the usual caller. A null value clears the Java side by
			// sending IntPtr.Zero.
			__args [0] = new JniArgumentValue ((onPageChangeListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onPageChangeListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onPageChangeListener);
			}
		}

		/// <summary>
		/// Cache for the setOnPageError entry point.
		/// </summary>
		static Delegate? cb_setOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_Handler ()
		{
			if (cb_setOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ is null)
				cb_setOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_);
			return cb_setOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_;
		}

		/// <summary>
		/// Forwards Java's setOnPageError to SetOnPageError, borrowing the listener reference.
		/// </summary>
		static void n_SetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageErrorListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onPageErrorListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener> (native_onPageErrorListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPageError (onPageErrorListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnPageError' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageErrorListener']]"
		[Register ("setOnPageError", "(Lcom/github/evdalix/pdfviewer/listener/OnPageErrorListener;)V", "GetSetOnPageError_Lcom_github_evdalix_pdfviewer_listener_OnPageErrorListener_Handler")]
		public virtual unsafe void SetOnPageError (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener? onPageErrorListener)
		{
			const string __id = "setOnPageError.(Lcom/github/evdalix/pdfviewer/listener/OnPageErrorListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Receives the PageError event's implementor. The cast needs a Java.Lang.Object
			// listener.
			__args [0] = new JniArgumentValue ((onPageErrorListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onPageErrorListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onPageErrorListener);
			}
		}

		/// <summary>
		/// Cache for the setOnPageScroll entry point.
		/// </summary>
		static Delegate? cb_setOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_;
#pragma warning disable 0169
		static Delegate GetSetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_Handler ()
		{
			if (cb_setOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ is null)
				cb_setOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_);
			return cb_setOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_;
		}

		/// <summary>
		/// Java's setOnPageScroll arrives here for C# subclasses, with the listener wrapped as
		/// IOnPageScrollListener.
		/// </summary>
		static void n_SetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onPageScrollListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onPageScrollListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener> (native_onPageScrollListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnPageScroll (onPageScrollListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnPageScroll' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnPageScrollListener']]"
		[Register ("setOnPageScroll", "(Lcom/github/evdalix/pdfviewer/listener/OnPageScrollListener;)V", "GetSetOnPageScroll_Lcom_github_evdalix_pdfviewer_listener_OnPageScrollListener_Handler")]
		public virtual unsafe void SetOnPageScroll (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener? onPageScrollListener)
		{
			const string __id = "setOnPageScroll.(Lcom/github/evdalix/pdfviewer/listener/OnPageScrollListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// Set by the PageScroll event. Null goes to Java as IntPtr.Zero.
			__args [0] = new JniArgumentValue ((onPageScrollListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onPageScrollListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onPageScrollListener);
			}
		}

		/// <summary>
		/// Cache for the setOnRender entry point.
		/// </summary>
		static Delegate? cb_setOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_;
#pragma warning disable 0169
		static Delegate GetSetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_Handler ()
		{
			if (cb_setOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ is null)
				cb_setOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_);
			return cb_setOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_;
		}

		/// <summary>
		/// Forwards Java's setOnRender to the virtual SetOnRender.
		/// </summary>
		static void n_SetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onRenderListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onRenderListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener> (native_onRenderListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnRender (onRenderListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnRender' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnRenderListener']]"
		[Register ("setOnRender", "(Lcom/github/evdalix/pdfviewer/listener/OnRenderListener;)V", "GetSetOnRender_Lcom_github_evdalix_pdfviewer_listener_OnRenderListener_Handler")]
		public virtual unsafe void SetOnRender (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener? onRenderListener)
		{
			const string __id = "setOnRender.(Lcom/github/evdalix/pdfviewer/listener/OnRenderListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The Render event passes its implementor here.
			__args [0] = new JniArgumentValue ((onRenderListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onRenderListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onRenderListener);
			}
		}

		/// <summary>
		/// Cache for the setOnTap entry point.
		/// </summary>
		static Delegate? cb_setOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_;
#pragma warning disable 0169
		static Delegate GetSetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_Handler ()
		{
			if (cb_setOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ is null)
				cb_setOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_);
			return cb_setOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_;
		}

		/// <summary>
		/// Forwards Java's setOnTap, with a borrowed listener, to SetOnTap.
		/// </summary>
		static void n_SetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_onTapListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.Callbacks> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var onTapListener = global::Java.Lang.Object.GetObject<Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener> (native_onTapListener, JniHandleOwnership.DoNotTransfer);
			__this.SetOnTap (onTapListener!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.listener']/class[@name='Callbacks']/method[@name='setOnTap' and count(parameter)=1 and parameter[1][@type='com.github.evdalix.pdfviewer.listener.OnTapListener']]"
		[Register ("setOnTap", "(Lcom/github/evdalix/pdfviewer/listener/OnTapListener;)V", "GetSetOnTap_Lcom_github_evdalix_pdfviewer_listener_OnTapListener_Handler")]
		public virtual unsafe void SetOnTap (global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener? onTapListener)
		{
			const string __id = "setOnTap.(Lcom/github/evdalix/pdfviewer/listener/OnTapListener;)V";
			var __args = stackalloc JniArgumentValue [1];
			// The Tap event's implementor arrives here. Null detaches it on the Java side by
			// sending IntPtr.Zero.
			__args [0] = new JniArgumentValue ((onTapListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onTapListener).Handle);
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (onTapListener);
			}
		}

		/// <summary>
		/// Holds the LoadComplete implementor weakly, so this wrapper does not by itself keep it
		/// alive. Once the implementor is registered, Java's reference to it from setOnLoadComplete
		/// is what holds it.
		/// </summary>
		WeakReference? weak_implementor_SetOnLoadComplete;

		/// <summary>
		/// On add, EventHelper reuses the implementor in the weak reference if it is still alive.
		/// Otherwise it creates one with the factory and registers it through SetOnLoadComplete,
		/// then adds the handler to the implementor's Handler. So the first subscriber causes a
		/// Java call, and later subscribers only extend the same Handler.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.LoadCompleteEventArgs> LoadComplete {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerImplementor> (
					ref weak_implementor_SetOnLoadComplete,
					__CreateIOnLoadCompleteListenerImplementor,
					SetOnLoadComplete,
					__h => __h.Handler += value);

			// On remove, the handler is taken off the implementor. If __IsEmpty then reports no
			// handlers left, SetOnLoadComplete(null) detaches it from Java. For example, with two
			// subscribers, removing one keeps the Java listener and removing the second clears it.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerImplementor> (
					ref weak_implementor_SetOnLoadComplete,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerImplementor.__IsEmpty,
					__v => SetOnLoadComplete (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Factory passed to AddEventHandler. It builds the implementor around this Callbacks
		/// object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerImplementor __CreateIOnLoadCompleteListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLoadCompleteListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the LongPress implementor, kept apart from the other events so each
		/// listener has its own implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnLongPress;

		/// <summary>
		/// The first LongPress subscriber creates an implementor and registers it through
		/// SetOnLongPress; later ones join its Handler.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.LongPressEventArgs> LongPress {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerImplementor> (
					ref weak_implementor_SetOnLongPress,
					__CreateIOnLongPressListenerImplementor,
					SetOnLongPress,
					__h => __h.Handler += value);

			// When the implementor's handler list empties, SetOnLongPress(null) detaches it from
			// Java.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerImplementor> (
					ref weak_implementor_SetOnLongPress,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerImplementor.__IsEmpty,
					__v => SetOnLongPress (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the LongPress implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerImplementor __CreateIOnLongPressListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnLongPressListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the PageChange implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnPageChange;

		/// <summary>
		/// PageChange subscriptions share one implementor, which is registered with Java through
		/// SetOnPageChange on first use.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.PageChangeEventArgs> PageChange {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerImplementor> (
					ref weak_implementor_SetOnPageChange,
					__CreateIOnPageChangeListenerImplementor,
					SetOnPageChange,
					__h => __h.Handler += value);

			// Removing the last PageChange handler sends null to setOnPageChange.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerImplementor> (
					ref weak_implementor_SetOnPageChange,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerImplementor.__IsEmpty,
					__v => SetOnPageChange (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the PageChange implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerImplementor __CreateIOnPageChangeListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageChangeListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the PageError implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnPageError;

		/// <summary>
		/// Subscribing registers the PageError implementor through SetOnPageError if none is alive
		/// yet.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.PageErrorEventArgs> PageError {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerImplementor> (
					ref weak_implementor_SetOnPageError,
					__CreateIOnPageErrorListenerImplementor,
					SetOnPageError,
					__h => __h.Handler += value);

			// The Java listener is cleared through SetOnPageError(null) once no PageError handlers
			// remain.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerImplementor> (
					ref weak_implementor_SetOnPageError,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerImplementor.__IsEmpty,
					__v => SetOnPageError (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the PageError implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerImplementor __CreateIOnPageErrorListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageErrorListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the PageScroll implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnPageScroll;

		/// <summary>
		/// PageScroll follows the same create, register and extend sequence, through
		/// SetOnPageScroll.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.PageScrollEventArgs> PageScroll {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerImplementor> (
					ref weak_implementor_SetOnPageScroll,
					__CreateIOnPageScrollListenerImplementor,
					SetOnPageScroll,
					__h => __h.Handler += value);

			// The last PageScroll removal clears the Java listener.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerImplementor> (
					ref weak_implementor_SetOnPageScroll,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerImplementor.__IsEmpty,
					__v => SetOnPageScroll (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the PageScroll implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerImplementor __CreateIOnPageScrollListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnPageScrollListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the Render implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnRender;

		/// <summary>
		/// The first Render subscriber registers an implementor through SetOnRender.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.RenderEventArgs> Render {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerImplementor> (
					ref weak_implementor_SetOnRender,
					__CreateIOnRenderListenerImplementor,
					SetOnRender,
					__h => __h.Handler += value);

			// The Render listener is cleared on the Java side once its handlers run out.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerImplementor> (
					ref weak_implementor_SetOnRender,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerImplementor.__IsEmpty,
					__v => SetOnRender (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the Render implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerImplementor __CreateIOnRenderListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnRenderListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the Tap implementor.
		/// </summary>
		WeakReference? weak_implementor_SetOnTap;

		/// <summary>
		/// Tap subscriptions share one implementor, registered through SetOnTap.
		/// </summary>
		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.TapEventArgs> Tap {
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerImplementor> (
					ref weak_implementor_SetOnTap,
					__CreateIOnTapListenerImplementor,
					SetOnTap,
					__h => __h.Handler += value);

			// Removing the final Tap handler sends null to setOnTap.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerImplementor> (
					ref weak_implementor_SetOnTap,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerImplementor.__IsEmpty,
					__v => SetOnTap (null),
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the Tap implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerImplementor __CreateIOnTapListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnTapListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the Draw implementor. Draw is wired through the OnDraw property, not
		/// through a Set method.
		/// </summary>
		WeakReference? weak_implementor___SetOnDraw;

		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.DrawEventArgs> Draw {
			// Registration goes through the lambda that assigns OnDraw, so a C# override of that
			// setter also runs when a handler is added.
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor> (
					ref weak_implementor___SetOnDraw,
					__CreateIOnDrawListenerImplementor,
					a => this.OnDraw = a,
					__h => __h.Handler += value);

			// Setting OnDraw to null runs the property setter, which passes IntPtr.Zero to
			// setOnDraw.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor> (
					ref weak_implementor___SetOnDraw,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor.__IsEmpty,
					__v => OnDraw = null,
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// DrawAll gets its own weak slot, separate from Draw's. Although both use the same
		/// implementor type and factory, each event therefore owns a distinct implementor, and
		/// subscribing to one does not change the other's listener.
		/// </summary>
		WeakReference? weak_implementor___SetOnDrawAll;

		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.DrawEventArgs> DrawAll {
			// Registers through the OnDrawAll property setter, not OnDraw's.
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor> (
					ref weak_implementor___SetOnDrawAll,
					__CreateIOnDrawListenerImplementor,
					a => this.OnDrawAll = a,
					__h => __h.Handler += value);

			// Clears OnDrawAll, and not OnDraw, when the last DrawAll handler goes.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor> (
					ref weak_implementor___SetOnDrawAll,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor.__IsEmpty,
					__v => OnDrawAll = null,
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Factory shared by Draw and DrawAll. Each call builds a new implementor, so the two
		/// events never share one.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor __CreateIOnDrawListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnDrawListenerImplementor (this);
		}

		/// <summary>
		/// Weak slot for the Error implementor, which is wired through the OnError property.
		/// </summary>
		WeakReference? weak_implementor___SetOnError;

		public event EventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.ErrorEventArgs> Error {
			// The first Error subscriber's implementor is assigned to OnError, and the property
			// setter carries it to Java's setOnError.
			add => global::Java.Interop.EventHelper.AddEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerImplementor> (
					ref weak_implementor___SetOnError,
					__CreateIOnErrorListenerImplementor,
					a => this.OnError = a,
					__h => __h.Handler += value);

			// Setting OnError to null sends IntPtr.Zero to Java once no Error handlers remain.
			remove => global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListener, global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerImplementor> (
					ref weak_implementor___SetOnError,
					global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerImplementor.__IsEmpty,
					__v => OnError = null,
					__h => __h.Handler -= value);
		}

		/// <summary>
		/// Builds the Error implementor around this object.
		/// </summary>
		global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerImplementor __CreateIOnErrorListenerImplementor ()
		{
			return new global::Com.Github.Evdalix.Pdfviewer.Listener.IOnErrorListenerImplementor (this);
		}
	}
}
