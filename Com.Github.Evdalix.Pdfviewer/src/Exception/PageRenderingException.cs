/*
 * Exposes a Java PageRenderingException to managed code, chiefly so callers can read the failed
 * page number through Page. Reading Page calls Java getPage through the shared peer members, which
 * dispatch virtually, so a Java subclass override is honoured. When a managed subclass overrides
 * Page, the Register attribute points Java at GetGetPageHandler. Its cached delegate enters
 * n_GetPage, finds the managed object and returns its Page. Instances come only from an existing
 * Java reference, through the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Exception
{
    [Register("com/github/evdalix/pdfviewer/exception/PageRenderingException", DoNotGenerateAcw = true)]
    public class PageRenderingException : global::Java.Lang.Exception
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/github/evdalix/pdfviewer/exception/PageRenderingException", typeof(PageRenderingException));

        /// <summary>
        /// It is built lazily once by GetGetPageHandler and then shared by all instances.
        /// </summary>
        static Delegate? cb_getPage;

        internal static new IntPtr class_ref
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// This wraps an existing Java exception handle; transfer decides whether this wrapper
        /// takes over releasing the reference.
        /// </summary>
        protected PageRenderingException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

#pragma warning disable 0169
        static Delegate GetGetPageHandler ()
        {
            if (cb_getPage == null)
                cb_getPage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPage);
            return cb_getPage;
        }

        /// <summary>
        /// Java enters here when getPage is called on a managed subclass; the handle is borrowed,
        /// hence DoNotTransfer, and the result returns to Java as a JNI int.
        /// </summary>
        static int n_GetPage (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Github.Evdalix.Pdfviewer.Exception.PageRenderingException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.Page;
        }
#pragma warning restore 0169

        public virtual unsafe int Page {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.github.evdalix.pdfviewer.exception']/class[@name='PageRenderingException']/method[@name='getPage' and count(parameter)=0]"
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

    }
}
