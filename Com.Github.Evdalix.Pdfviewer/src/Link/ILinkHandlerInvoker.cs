/*
 * Lets managed code call a Java object that implements LinkHandler, and lets Java call a managed
 * implementation of the same method. The constructor checks the handle against the interface
 * class. It then keeps a global reference to the object's own class, which HandleLinkEvent uses to
 * look up the method ID once and call it through JNI. In the other direction, ILinkHandler's
 * registration names GetHandleLinkEvent…Handler. Its cached delegate routes a Java call into
 * n_HandleLinkEvent, which wraps both handles as managed objects and calls the managed
 * HandleLinkEvent.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Link
{

    [Register("com/github/evdalix/pdfviewer/link/LinkHandler", DoNotGenerateAcw = true)]
    internal class ILinkHandlerInvoker : Java.Lang.Object, global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler
    {
        /// <summary>
        /// Peer members are bound to the LinkHandler interface; java_class_ref reads the interface
        /// class from here, while ThresholdClass uses the per-instance class_ref instead.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/github/evdalix/pdfviewer/link/LinkHandler", typeof(ILinkHandlerInvoker));

        static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // This returns the object's concrete class captured in the constructor, not the
            // interface class held by _members.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        public static global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler>(handle, transfer);
        }

        static IntPtr Validate(IntPtr handle)
        {
            // Any handle whose object does not implement LinkHandler is rejected here, so a wrong
            // cast fails with the Java class name in the message instead of at the first method
            // call.
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance(handle)}' to type 'com.github.evdalix.pdfviewer.link.LinkHandler'.");
            return handle;
        }

        IntPtr class_ref;

        /// <summary>
        /// Validate runs inside the base call, so the type check happens before the base class
        /// takes ownership of the handle.
        /// </summary>
        public ILinkHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that lives only for the current JNI frame,
            // so it is promoted to a global reference for later calls and the local one is freed.
            IntPtr localRef = JNIEnv.GetObjectClass(Handle);
            class_ref = JNIEnv.NewGlobalRef(localRef);
            JNIEnv.DeleteLocalRef(localRef);
        }

        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// This field is static, so the marshaling delegate is built once on first request and
        /// shared by every instance.
        /// </summary>
        static Delegate? cb_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_;
#pragma warning disable 0169
        static Delegate GetHandleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_Handler ()
        {
            if (cb_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ is null)
                cb_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_HandleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_);
            return cb_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_;
        }

        static void n_HandleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles are only borrowed for the duration of the Java call, so DoNotTransfer
            // leaves their release to Java.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Link.ILinkHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            __this.HandleLinkEvent (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// The method ID is cached per instance and resolved on first use against class_ref, the
        /// object's concrete class.
        /// </summary>
        IntPtr id_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_;
        public unsafe void HandleLinkEvent (global::Com.Github.Evdalix.Pdfviewer.Model.LinkTapEvent p0)
        {
            if (id_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ == IntPtr.Zero)
                id_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_ = JNIEnv.GetMethodID (class_ref, "handleLinkEvent", "(Lcom/github/evdalix/pdfviewer/model/LinkTapEvent;)V");
            JValue* __args = stackalloc JValue [1];
            // A null event is passed to Java as a null reference (IntPtr.Zero) rather than
            // throwing.
            __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            JNIEnv.CallVoidMethod (Handle, id_handleLinkEvent_Lcom_github_evdalix_pdfviewer_model_LinkTapEvent_, __args);
        }

    }
}
