/*
 * Exposes a Java PdfiumCore object to C# in two directions: each managed method forwards its call
 * through JNI to the Java method of the same name, and calls that Java makes on a managed subclass
 * are routed back into the C# overrides. Outgoing calls pack their arguments into a
 * stack-allocated JniArgumentValue block and invoke the method through the shared _members cache,
 * keyed by Java name plus JNI signature. Incoming calls reach a static n_ method through a
 * delegate that a Get...Handler method builds on first use and caches in a cb_ field; the n_
 * method wraps the raw handles as managed peers and calls the virtual method. The NewDocument
 * overloads return the PdfDocument that most other instance methods take as their first argument.
 */
using Android.Graphics;
using Android.OS;
using Java.Interop;
using Java.IO;
using System;
using System.Collections.Generic;
using Android.Runtime;
using Views = Android.Views;
using Util = Android.Util;

namespace Com.Bellaren.Pdfium
{
    /// <summary>
    /// Register ties this C# type to the Java class name. DoNotGenerateAcw means no Java callable
    /// wrapper is produced for this type itself, so the Java class must already exist and this type
    /// only mirrors it.
    /// </summary>
    [Register("com/bellaren/pdfium/PdfiumCore", DoNotGenerateAcw = true)]
    public class PdfiumCore : Java.Lang.Object
    {
        /// <summary>
        /// Each cb_ field caches one marshaling delegate, created by its matching Get...Handler
        /// method the first time it is requested. The suffix follows the JNI parameter list of the
        /// bound method; for example, _IIIIIIDD is a document followed by six ints and two doubles.
        /// A null field means no Java call has needed that override yet.
        /// </summary>
        static Delegate cb_closeDocument_Lcom_bellaren_pdfium_PdfDocument_;
        static Delegate cb_getDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_;
        static Delegate cb_getPageCount_Lcom_bellaren_pdfium_PdfDocument_;
        static Delegate cb_getPageHeight_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getPageLinks_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getPageSize_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getPageWidth_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_getTableOfContents_Lcom_bellaren_pdfium_PdfDocument_;
        static Delegate cb_mapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD;
        static Delegate cb_mapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_;
        static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_;
        static Delegate cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
        /// <summary>
        /// C# overloads share the name NewDocument, but each JNI signature needs its own cache
        /// field. The arrayB suffixes therefore keep the byte[] overloads apart from the
        /// ParcelFileDescriptor ones.
        /// </summary>
        static Delegate cb_newDocument_arrayB;
        static Delegate cb_newDocument_arrayBLjava_lang_String_;
        static Delegate cb_openPage_Lcom_bellaren_pdfium_PdfDocument_I;
        static Delegate cb_openPage_Lcom_bellaren_pdfium_PdfDocument_II;
        static Delegate cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
        static Delegate cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
        static Delegate cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
        static Delegate cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the class reference that _members resolved.
        /// It is internal so other code in this assembly can use it.
        /// </summary>
        internal static nint class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning the static _members makes every instance, including instances of managed
        /// subclasses, share one per-class cache of Java method IDs. The attributes keep this
        /// property out of editor completion and debugger views.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type this wrapper was
        /// bound for. The Java.Lang.Object base compares them with an instance's real type to tell
        /// a plain wrapper from a managed subclass.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The runtime uses this constructor to wrap a Java PdfiumCore that already exists, for
        /// instance when GetObject meets a Java instance that has no managed peer yet. transfer
        /// says whether the wrapper takes over javaReference or leaves it with the caller. No
        /// constructor in this class creates a new Java object.
        /// </summary>
        protected PdfiumCore(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// This is the handler named by the connector string in CloseDocument's Register attribute,
        /// which the runtime calls when registering native methods for a managed subclass. Keeping
        /// the delegate in a static field keeps it referenced for as long as Java may call through
        /// it, so it cannot be collected while still in use.
        /// </summary>
        static Delegate GetCloseDocument_Lcom_bellaren_pdfium_PdfDocument_Handler()
        {
            if (cb_closeDocument_Lcom_bellaren_pdfium_PdfDocument_ == null)
                cb_closeDocument_Lcom_bellaren_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_CloseDocument_Lcom_bellaren_pdfium_PdfDocument_));
            return cb_closeDocument_Lcom_bellaren_pdfium_PdfDocument_;
        }

        /// <summary>
        /// Java reaches this entry point through JNI. native__this and native_doc are references
        /// owned by the caller, so both are wrapped with DoNotTransfer and never deleted here.
        /// GetObject yields the managed peer for native__this, which is how the call lands in a
        /// subclass's CloseDocument override.
        /// </summary>
        static void n_CloseDocument_Lcom_bellaren_pdfium_PdfDocument_(nint jnienv, nint native__this, nint native_doc)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            __this.CloseDocument(doc);
        }

        /// <summary>
        /// The Register attribute carries three things: the Java name, the JNI signature (one
        /// PdfDocument argument, V for void) and the connector handler name. Together they let Java
        /// overrides and managed overrides meet at this one virtual method.
        /// </summary>
        [Register("closeDocument", "(Lcom/bellaren/pdfium/PdfDocument;)V", "GetCloseDocument_Lcom_bellaren_pdfium_PdfDocument_Handler")]
        public virtual unsafe void CloseDocument(PdfDocument doc)
        {
            try
            {
                // stackalloc keeps the argument block on the stack, so nothing needs freeing. The
                // block's length must match the parameter count in the signature string.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null doc is sent as a zero handle, which Java receives as null; what happens
                // next is up to the Java method.
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                // The key string is the Java name plus its JNI signature, and _members looks up
                // and caches the method ID under it. It also chooses virtual or non-virtual
                // dispatch, so a managed subclass calling base.CloseDocument reaches Java rather
                // than re-entering its own override.
                _members.InstanceMethods.InvokeVirtualVoidMethod("closeDocument.(Lcom/bellaren/pdfium/PdfDocument;)V", this, __args);
            }
            finally
            {
                // KeepAlive holds doc reachable until the Java call returns. Without it, the GC
                // could finalize doc after its Handle was read, releasing the Java reference while
                // Java still uses it.
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This handler follows the same lazy, cached pattern as CloseDocument's, but for a method
        /// that returns an object reference.
        /// </summary>
        static Delegate GetGetDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_Handler()
        {
            if (cb_getDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_ == null)
                cb_getDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_));
            return cb_getDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_;
        }

        /// <summary>
        /// ToLocalJniHandle gives Java a local reference to the returned Meta's Java object, and
        /// JNI frees that reference once this native call returns to Java.
        /// </summary>
        static nint n_GetDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_(nint jnienv, nint native__this, nint native_doc)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.GetDocumentMeta(doc));
            return __ret;
        }

        /// <summary>
        /// The return descriptor PdfDocument$Meta is the JVM name of the nested class Meta, which
        /// C# exposes as PdfDocument.Meta.
        /// </summary>
        [Register("getDocumentMeta", "(Lcom/bellaren/pdfium/PdfDocument;)Lcom/bellaren/pdfium/PdfDocument$Meta;", "GetGetDocumentMeta_Lcom_bellaren_pdfium_PdfDocument_Handler")]
        public virtual unsafe PdfDocument.Meta GetDocumentMeta(PdfDocument doc)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getDocumentMeta.(Lcom/bellaren/pdfium/PdfDocument;)Lcom/bellaren/pdfium/PdfDocument$Meta;", this, __args);
                // With TransferLocalRef, the wrapper takes ownership of the local reference in
                // __rm and releases it, so no DeleteLocalRef follows. A null Java result gives a
                // zero handle and a null return.
                return Java.Lang.Object.GetObject<PdfDocument.Meta>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This method is static and has an empty connector, so there is no handler or cb_ field:
        /// Java never calls back into C# for it, and it cannot be overridden.
        /// </summary>
        [Register("getNumFd", "(Landroid/os/ParcelFileDescriptor;)I", "")]
        public static unsafe int GetNumFd(ParcelFileDescriptor fdObj)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The ParcelFileDescriptor peer is passed by its Handle, and a null fdObj becomes
                // Java null.
                __args[0] = new JniArgumentValue(fdObj == null ? IntPtr.Zero : ((Java.Lang.Object)fdObj).Handle);
                // StaticMethods calls through the class with no instance, and the Java int is
                // returned unchanged.
                int __ret = _members.StaticMethods.InvokeInt32Method("getNumFd.(Landroid/os/ParcelFileDescriptor;)I", __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(fdObj);
            }
        }

        /// <summary>
        /// This handler follows the same lazy pattern; the int result needs no wrapping on either
        /// side.
        /// </summary>
        static Delegate GetGetPageCount_Lcom_bellaren_pdfium_PdfDocument_Handler()
        {
            if (cb_getPageCount_Lcom_bellaren_pdfium_PdfDocument_ == null)
                cb_getPageCount_Lcom_bellaren_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_I(n_GetPageCount_Lcom_bellaren_pdfium_PdfDocument_));
            return cb_getPageCount_Lcom_bellaren_pdfium_PdfDocument_;
        }

        /// <summary>
        /// Primitive results cross JNI unchanged, so unlike the object-returning callbacks, no
        /// local reference is created here.
        /// </summary>
        static int n_GetPageCount_Lcom_bellaren_pdfium_PdfDocument_(nint jnienv, nint native__this, nint native_doc)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPageCount(doc);
            return __ret;
        }

        [Register("getPageCount", "(Lcom/bellaren/pdfium/PdfDocument;)I", "GetGetPageCount_Lcom_bellaren_pdfium_PdfDocument_Handler")]
        public virtual unsafe int GetPageCount(PdfDocument doc)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                // InvokeVirtualInt32Method returns the int directly, so there is no returned
                // reference to manage, only the KeepAlive on doc.
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getPageCount.(Lcom/bellaren/pdfium/PdfDocument;)I", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        static Delegate GetGetPageHeight_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageHeight_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageHeight_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_GetPageHeight_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageHeight_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        static int n_GetPageHeight_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int index)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPageHeight(doc, index);
            return __ret;
        }

        /// <summary>
        /// index is sent as given; no range check happens in C#, so any bounds rule belongs to the
        /// Java method.
        /// </summary>
        [Register("getPageHeight", "(Lcom/bellaren/pdfium/PdfDocument;I)I", "GetGetPageHeight_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe int GetPageHeight(PdfDocument doc, int index)
        {
            try
            {
                // There are two slots, filled in signature order: the document handle in slot 0,
                // then index in slot 1, matching (Lcom/...PdfDocument;I).
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(index);
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getPageHeight.(Lcom/bellaren/pdfium/PdfDocument;I)I", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// GetPageHeightPoint has the same shape as GetPageHeight and differs only in the Java
        /// method it reaches; no unit conversion happens on the C# side.
        /// </summary>
        static Delegate GetGetPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_GetPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        static int n_GetPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int index)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPageHeightPoint(doc, index);
            return __ret;
        }

        /// <summary>
        /// A null doc becomes Java null; the int that Java returns is passed back untouched.
        /// </summary>
        [Register("getPageHeightPoint", "(Lcom/bellaren/pdfium/PdfDocument;I)I", "GetGetPageHeightPoint_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe int GetPageHeightPoint(PdfDocument doc, int index)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(index);
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getPageHeightPoint.(Lcom/bellaren/pdfium/PdfDocument;I)I", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This handler is for a method that returns a list. Its delegate returns an object handle
        /// rather than an int.
        /// </summary>
        static Delegate GetGetPageLinks_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageLinks_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageLinks_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_GetPageLinks_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageLinks_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        /// <summary>
        /// The override's IList is converted for Java as a java.util.List through
        /// JavaList&lt;PdfDocument.Link&gt;.ToLocalJniHandle, and the result is a local reference
        /// that Java receives.
        /// </summary>
        static nint n_GetPageLinks_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int pageIndex)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JavaList<PdfDocument.Link>.ToLocalJniHandle(__this.GetPageLinks(doc, pageIndex));
            return __ret;
        }

        /// <summary>
        /// The signature returns java.util.List, which is presented to C# as
        /// IList&lt;PdfDocument.Link&gt;.
        /// </summary>
        [Register("getPageLinks", "(Lcom/bellaren/pdfium/PdfDocument;I)Ljava/util/List;", "GetGetPageLinks_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe IList<PdfDocument.Link> GetPageLinks(PdfDocument doc, int pageIndex)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(pageIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPageLinks.(Lcom/bellaren/pdfium/PdfDocument;I)Ljava/util/List;", this, __args);
                // FromJniHandle with TransferLocalRef takes the local reference from __rm, so the
                // method does not delete it afterwards.
                return JavaList<PdfDocument.Link>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// Like GetPageHeight, this handler takes a document and an int, but its callback returns
        /// an object handle.
        /// </summary>
        static Delegate GetGetPageSize_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageSize_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageSize_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_GetPageSize_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageSize_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        static nint n_GetPageSize_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int index)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.GetPageSize(doc, index));
            return __ret;
        }

        /// <summary>
        /// The fully qualified name selects the Size type in this package's Util namespace, keeping
        /// it apart from Android.Util.Size.
        /// </summary>
        [Register("getPageSize", "(Lcom/bellaren/pdfium/PdfDocument;I)Lcom/bellaren/pdfium/util/Size;", "GetGetPageSize_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe Com.Bellaren.Pdfium.Util.Size GetPageSize(PdfDocument doc, int index)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(index);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getPageSize.(Lcom/bellaren/pdfium/PdfDocument;I)Lcom/bellaren/pdfium/util/Size;", this, __args);
                // The Size wrapper owns the returned local reference, and a null Java result
                // yields null.
                return Java.Lang.Object.GetObject<Com.Bellaren.Pdfium.Util.Size>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This is the width counterpart of GetPageHeight's handler, with the same argument and
        /// result shape.
        /// </summary>
        static Delegate GetGetPageWidth_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageWidth_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageWidth_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_GetPageWidth_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageWidth_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        static int n_GetPageWidth_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int index)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPageWidth(doc, index);
            return __ret;
        }

        /// <summary>
        /// Takes the same arguments as GetPageHeight and returns the Java int unchanged.
        /// </summary>
        [Register("getPageWidth", "(Lcom/bellaren/pdfium/PdfDocument;I)I", "GetGetPageWidth_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe int GetPageWidth(PdfDocument doc, int index)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(index);
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getPageWidth.(Lcom/bellaren/pdfium/PdfDocument;I)I", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This handler for the width-in-points method mirrors GetPageHeightPoint's.
        /// </summary>
        static Delegate GetGetPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_getPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_getPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_I(n_GetPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_getPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        static int n_GetPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int index)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            int __ret = __this.GetPageWidthPoint(doc, index);
            return __ret;
        }

        /// <summary>
        /// Like GetPageHeightPoint, this method only forwards doc and index and returns the Java
        /// int unchanged.
        /// </summary>
        [Register("getPageWidthPoint", "(Lcom/bellaren/pdfium/PdfDocument;I)I", "GetGetPageWidthPoint_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe int GetPageWidthPoint(PdfDocument doc, int index)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(index);
                int __ret = _members.InstanceMethods.InvokeVirtualInt32Method("getPageWidthPoint.(Lcom/bellaren/pdfium/PdfDocument;I)I", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// The table-of-contents method takes only the document, so this cb_ field and handler name
        /// end in an underscore rather than I.
        /// </summary>
        static Delegate GetGetTableOfContents_Lcom_bellaren_pdfium_PdfDocument_Handler()
        {
            if (cb_getTableOfContents_Lcom_bellaren_pdfium_PdfDocument_ == null)
                cb_getTableOfContents_Lcom_bellaren_pdfium_PdfDocument_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_GetTableOfContents_Lcom_bellaren_pdfium_PdfDocument_));
            return cb_getTableOfContents_Lcom_bellaren_pdfium_PdfDocument_;
        }

        /// <summary>
        /// The bookmark list is returned to Java the same way page links are, through
        /// JavaList&lt;PdfDocument.Bookmark&gt;.ToLocalJniHandle.
        /// </summary>
        static nint n_GetTableOfContents_Lcom_bellaren_pdfium_PdfDocument_(nint jnienv, nint native__this, nint native_doc)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JavaList<PdfDocument.Bookmark>.ToLocalJniHandle(__this.GetTableOfContents(doc));
            return __ret;
        }

        /// <summary>
        /// The signature (PdfDocument)Ljava/util/List; has no index, so the whole document's list
        /// comes back in one call.
        /// </summary>
        [Register("getTableOfContents", "(Lcom/bellaren/pdfium/PdfDocument;)Ljava/util/List;", "GetGetTableOfContents_Lcom_bellaren_pdfium_PdfDocument_Handler")]
        public virtual unsafe IList<PdfDocument.Bookmark> GetTableOfContents(PdfDocument doc)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getTableOfContents.(Lcom/bellaren/pdfium/PdfDocument;)Ljava/util/List;", this, __args);
                // The Java list is wrapped as IList<PdfDocument.Bookmark>, which takes the local
                // reference.
                return JavaList<PdfDocument.Bookmark>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// The handler name's suffix, IIIIIIDD, lists the eight values after the document: six
        /// ints, then two doubles.
        /// </summary>
        static Delegate GetMapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDDHandler()
        {
            if (cb_mapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD == null)
                cb_mapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIIIIIDD_L(n_MapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD));
            return cb_mapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD;
        }

        /// <summary>
        /// All nine Java arguments arrive as separate native parameters; only doc needs wrapping,
        /// and the ints and doubles pass straight to the override.
        /// </summary>
        static nint n_MapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDD(nint jnienv, nint native__this, nint native_doc, int pageIndex, int startX, int startY, int sizeX, int sizeY, int rotate, double pageX, double pageY)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.MapPageCoordsToDevice(doc, pageIndex, startX, startY, sizeX, sizeY, rotate, pageX, pageY));
            return __ret;
        }

        /// <summary>
        /// Slots 1 to 6 hold the ints pageIndex, startX, startY, sizeX, sizeY and rotate, and slots
        /// 7 and 8 hold the doubles pageX and pageY. The result is an android.graphics.Point.
        /// </summary>
        [Register("mapPageCoordsToDevice", "(Lcom/bellaren/pdfium/PdfDocument;IIIIIIDD)Landroid/graphics/Point;", "GetMapPageCoordsToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIIDDHandler")]
        public virtual unsafe Android.Graphics.Point MapPageCoordsToDevice(PdfDocument doc, int pageIndex, int startX, int startY, int sizeX, int sizeY, int rotate, double pageX, double pageY)
        {
            try
            {
                // There are nine slots, one per Java parameter. JniArgumentValue holds doubles as
                // well as ints, so pageX and pageY need no conversion.
                JniArgumentValue* __args = stackalloc JniArgumentValue[9];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(pageIndex);
                __args[2] = new JniArgumentValue(startX);
                __args[3] = new JniArgumentValue(startY);
                __args[4] = new JniArgumentValue(sizeX);
                __args[5] = new JniArgumentValue(sizeY);
                __args[6] = new JniArgumentValue(rotate);
                __args[7] = new JniArgumentValue(pageX);
                __args[8] = new JniArgumentValue(pageY);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("mapPageCoordsToDevice.(Lcom/bellaren/pdfium/PdfDocument;IIIIIIDD)Landroid/graphics/Point;", this, __args);
                // The Point comes back as an Android.Graphics.Point wrapper that owns the local
                // reference.
                return Java.Lang.Object.GetObject<Android.Graphics.Point>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This handler mirrors the point-mapping one, except that the last argument is a RectF
        /// reference instead of two doubles.
        /// </summary>
        static Delegate GetMapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_Handler()
        {
            if (cb_mapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_ == null)
                cb_mapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLIIIIIIL_L(n_MapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_));
            return cb_mapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_;
        }

        /// <summary>
        /// coords arrives as a RectF reference owned by the Java caller and is wrapped with
        /// DoNotTransfer, like doc.
        /// </summary>
        static nint n_MapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_(nint jnienv, nint native__this, nint native_doc, int pageIndex, int startX, int startY, int sizeX, int sizeY, int rotate, nint native_coords)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            var coords = Java.Lang.Object.GetObject<Android.Graphics.RectF>(native_coords, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.MapRectToDevice(doc, pageIndex, startX, startY, sizeX, sizeY, rotate, coords));
            return __ret;
        }

        /// <summary>
        /// The signature is six ints after the document, then a RectF, and it returns a RectF.
        /// </summary>
        [Register("mapRectToDevice", "(Lcom/bellaren/pdfium/PdfDocument;IIIIIILandroid/graphics/RectF;)Landroid/graphics/RectF;", "GetMapRectToDevice_Lcom_bellaren_pdfium_PdfDocument_IIIIIILandroid_graphics_RectF_Handler")]
        public virtual unsafe Android.Graphics.RectF MapRectToDevice(PdfDocument doc, int pageIndex, int startX, int startY, int sizeX, int sizeY, int rotate, Android.Graphics.RectF coords)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(pageIndex);
                __args[2] = new JniArgumentValue(startX);
                __args[3] = new JniArgumentValue(startY);
                __args[4] = new JniArgumentValue(sizeX);
                __args[5] = new JniArgumentValue(sizeY);
                __args[6] = new JniArgumentValue(rotate);
                // coords is passed by its peer Handle, and null becomes Java null.
                __args[7] = new JniArgumentValue(coords == null ? IntPtr.Zero : ((Java.Lang.Object)coords).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("mapRectToDevice.(Lcom/bellaren/pdfium/PdfDocument;IIIIIILandroid/graphics/RectF;)Landroid/graphics/RectF;", this, __args);
                return Java.Lang.Object.GetObject<Android.Graphics.RectF>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Both reference arguments had their Handles placed in __args, so both are kept
                // alive until Java returns.
                GC.KeepAlive(doc);
                GC.KeepAlive(coords);
            }
        }

        /// <summary>
        /// This is the handler for the ParcelFileDescriptor overload of NewDocument; the other
        /// three overloads have handlers of their own.
        /// </summary>
        static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Handler()
        {
            if (cb_newDocument_Landroid_os_ParcelFileDescriptor_ == null)
                cb_newDocument_Landroid_os_ParcelFileDescriptor_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_NewDocument_Landroid_os_ParcelFileDescriptor_));
            return cb_newDocument_Landroid_os_ParcelFileDescriptor_;
        }

        /// <summary>
        /// The callback wraps the Java ParcelFileDescriptor without taking its reference, calls the
        /// override, and hands the resulting document back to Java as a local reference.
        /// </summary>
        static nint n_NewDocument_Landroid_os_ParcelFileDescriptor_(nint jnienv, nint native__this, nint native_fd)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fd = Java.Lang.Object.GetObject<ParcelFileDescriptor>(native_fd, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.NewDocument(fd));
            return __ret;
        }

        /// <summary>
        /// This is the one-argument descriptor form; the overload below adds a password string.
        /// </summary>
        [Register("newDocument", "(Landroid/os/ParcelFileDescriptor;)Lcom/bellaren/pdfium/PdfDocument;", "GetNewDocument_Landroid_os_ParcelFileDescriptor_Handler")]
        public virtual unsafe PdfDocument NewDocument(ParcelFileDescriptor fd)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(fd == null ? IntPtr.Zero : ((Java.Lang.Object)fd).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newDocument.(Landroid/os/ParcelFileDescriptor;)Lcom/bellaren/pdfium/PdfDocument;", this, __args);
                // The returned PdfDocument owns its local reference and is what the other instance
                // methods expect as doc.
                return Java.Lang.Object.GetObject<PdfDocument>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(fd);
            }
        }

        /// <summary>
        /// The cb_ suffix records the added String parameter, which separates this overload from
        /// the plain descriptor one.
        /// </summary>
        static Delegate GetNewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_Handler()
        {
            if (cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ == null)
                cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_));
            return cb_newDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_;
        }

        static nint n_NewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_(nint jnienv, nint native__this, nint native_fd, nint native_password)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var fd = Java.Lang.Object.GetObject<ParcelFileDescriptor>(native_fd, JniHandleOwnership.DoNotTransfer);
            // GetString turns the Java string into a C# string without deleting the caller's
            // reference.
            var password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.NewDocument(fd, password));
            return __ret;
        }

        [Register("newDocument", "(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", "GetNewDocument_Landroid_os_ParcelFileDescriptor_Ljava_lang_String_Handler")]
        public virtual unsafe PdfDocument NewDocument(ParcelFileDescriptor fd, string password)
        {
            // NewString creates a Java string from password as a local reference. This happens
            // before the try, so the finally below always has a value to delete.
            nint native_password = JNIEnv.NewString(password);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(fd == null ? IntPtr.Zero : ((Java.Lang.Object)fd).Handle);
                __args[1] = new JniArgumentValue(native_password);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newDocument.(Landroid/os/ParcelFileDescriptor;Ljava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", this, __args);
                return Java.Lang.Object.GetObject<PdfDocument>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // DeleteLocalRef frees the Java string as soon as the call ends rather than
                // leaving it in the thread's local reference table. password needs no KeepAlive
                // because only native_password was handed to Java.
                JNIEnv.DeleteLocalRef(native_password);
                GC.KeepAlive(fd);
            }
        }

        /// <summary>
        /// arrayB in the name stands for the JNI [B descriptor, a Java byte[].
        /// </summary>
        static Delegate GetNewDocument_arrayBHandler()
        {
            if (cb_newDocument_arrayB == null)
                cb_newDocument_arrayB = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_NewDocument_arrayB));
            return cb_newDocument_arrayB;
        }

        /// <summary>
        /// The callback turns the Java byte[] into a managed array for the override. Afterwards,
        /// CopyArray writes the managed contents back into the Java array, so any change the
        /// override made to data reaches the Java caller.
        /// </summary>
        static nint n_NewDocument_arrayB(nint jnienv, nint native__this, nint native_data)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            nint __ret = JNIEnv.ToLocalJniHandle(__this.NewDocument(data));
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        [Register("newDocument", "([B)Lcom/bellaren/pdfium/PdfDocument;", "GetNewDocument_arrayBHandler")]
        public virtual unsafe PdfDocument NewDocument(byte[] data)
        {
            // NewArray creates a Java byte[] with the contents of data, and the Java method works
            // on that array, not on data itself.
            nint native_data = JNIEnv.NewArray(data);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_data);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newDocument.([B)Lcom/bellaren/pdfium/PdfDocument;", this, __args);
                return Java.Lang.Object.GetObject<PdfDocument>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // When data is not null, the contents of Java's array are first written back into
                // data and only then deleted, so changes Java made reach the caller; reversing
                // these two steps would read a freed reference. When data is null, both steps are
                // skipped.
                if (data != null)
                {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // KeepAlive here only keeps the managed array reachable until this point, since
                // Java worked on its own array.
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// This handler is for the byte-array-plus-password overload.
        /// </summary>
        static Delegate GetNewDocument_arrayBLjava_lang_String_Handler()
        {
            if (cb_newDocument_arrayBLjava_lang_String_ == null)
                cb_newDocument_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_L(n_NewDocument_arrayBLjava_lang_String_));
            return cb_newDocument_arrayBLjava_lang_String_;
        }

        /// <summary>
        /// The callback makes the same byte[] round trip as the single-argument callback, and also
        /// reads the password string without taking its reference.
        /// </summary>
        static nint n_NewDocument_arrayBLjava_lang_String_(nint jnienv, nint native__this, nint native_data, nint native_password)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var password = JNIEnv.GetString(native_password, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.ToLocalJniHandle(__this.NewDocument(data, password));
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
            return __ret;
        }

        [Register("newDocument", "([BLjava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", "GetNewDocument_arrayBLjava_lang_String_Handler")]
        public virtual unsafe PdfDocument NewDocument(byte[] data, string password)
        {
            // Both local references are created before the try so the finally can release them.
            // The array is released only when data is not null, while the string is always
            // released.
            nint native_data = JNIEnv.NewArray(data);
            nint native_password = JNIEnv.NewString(password);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_data);
                __args[1] = new JniArgumentValue(native_password);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("newDocument.([BLjava/lang/String;)Lcom/bellaren/pdfium/PdfDocument;", this, __args);
                return Java.Lang.Object.GetObject<PdfDocument>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (data != null)
                {
                    // The contents of Java's array are copied back into data before the array
                    // reference is deleted.
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // The password string is deleted on every path, including when the Java call
                // throws.
                JNIEnv.DeleteLocalRef(native_password);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// The J at the end of the delegate type's name corresponds to the JNI code for long, which
        /// is this method's return type.
        /// </summary>
        static Delegate GetOpenPage_Lcom_bellaren_pdfium_PdfDocument_IHandler()
        {
            if (cb_openPage_Lcom_bellaren_pdfium_PdfDocument_I == null)
                cb_openPage_Lcom_bellaren_pdfium_PdfDocument_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_J(n_OpenPage_Lcom_bellaren_pdfium_PdfDocument_I));
            return cb_openPage_Lcom_bellaren_pdfium_PdfDocument_I;
        }

        /// <summary>
        /// The Java long is returned as is, with no reference involved.
        /// </summary>
        static long n_OpenPage_Lcom_bellaren_pdfium_PdfDocument_I(nint jnienv, nint native__this, nint native_doc, int pageIndex)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            long __ret = __this.OpenPage(doc, pageIndex);
            return __ret;
        }

        /// <summary>
        /// The long is a value produced by Java; this class passes it through and never reads or
        /// releases it.
        /// </summary>
        [Register("openPage", "(Lcom/bellaren/pdfium/PdfDocument;I)J", "GetOpenPage_Lcom_bellaren_pdfium_PdfDocument_IHandler")]
        public virtual unsafe long OpenPage(PdfDocument doc, int pageIndex)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(pageIndex);
                long __ret = _members.InstanceMethods.InvokeVirtualInt64Method("openPage.(Lcom/bellaren/pdfium/PdfDocument;I)J", this, __args);
                return __ret;
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This overload takes two ints and returns an array, so its callback returns an object
        /// handle rather than a long.
        /// </summary>
        static Delegate GetOpenPage_Lcom_bellaren_pdfium_PdfDocument_IIHandler()
        {
            if (cb_openPage_Lcom_bellaren_pdfium_PdfDocument_II == null)
                cb_openPage_Lcom_bellaren_pdfium_PdfDocument_II = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLII_L(n_OpenPage_Lcom_bellaren_pdfium_PdfDocument_II));
            return cb_openPage_Lcom_bellaren_pdfium_PdfDocument_II;
        }

        /// <summary>
        /// JNIEnv.NewArray builds a new Java long[] from the override's result, and that array is
        /// handed back as a local reference.
        /// </summary>
        static nint n_OpenPage_Lcom_bellaren_pdfium_PdfDocument_II(nint jnienv, nint native__this, nint native_doc, int fromIndex, int toIndex)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            nint __ret = JNIEnv.NewArray(__this.OpenPage(doc, fromIndex, toIndex));
            return __ret;
        }

        /// <summary>
        /// The signature returns [J, a Java long array. fromIndex and toIndex are sent as given,
        /// and the array length is whatever Java returns.
        /// </summary>
        [Register("openPage", "(Lcom/bellaren/pdfium/PdfDocument;II)[J", "GetOpenPage_Lcom_bellaren_pdfium_PdfDocument_IIHandler")]
        public virtual unsafe long[] OpenPage(PdfDocument doc, int fromIndex, int toIndex)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(fromIndex);
                __args[2] = new JniArgumentValue(toIndex);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("openPage.(Lcom/bellaren/pdfium/PdfDocument;II)[J", this, __args);
                // GetArray with TransferLocalRef turns the Java long[] into a managed long[] and
                // releases the local reference; for example, a Java array of length 3 becomes a
                // long[3].
                return (long[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(long));
            }
            finally
            {
                GC.KeepAlive(doc);
            }
        }

        /// <summary>
        /// This handler is for drawing onto a Surface; the signature continues with five ints after
        /// the document and the Surface.
        /// </summary>
        static Delegate GetRenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIHandler()
        {
            if (cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII == null)
                cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIIIII_V(n_RenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII));
            return cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII;
        }

        /// <summary>
        /// The callback wraps both doc and the Surface without taking ownership, then calls the
        /// override.
        /// </summary>
        static void n_RenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIII(nint jnienv, nint native__this, nint native_doc, nint native_surface, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<Android.Views.Surface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.RenderPage(doc, surface, pageIndex, startX, startY, drawSizeX, drawSizeY);
        }

        /// <summary>
        /// After the document and Surface, the five ints go in the order pageIndex, startX, startY,
        /// drawSizeX, drawSizeY, and the method returns void.
        /// </summary>
        [Register("renderPage", "(Lcom/bellaren/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V", "GetRenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIHandler")]
        public virtual unsafe void RenderPage(PdfDocument doc, Android.Views.Surface surface, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                // A null surface is sent as Java null; no check is made in C#.
                __args[1] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object)surface).Handle);
                __args[2] = new JniArgumentValue(pageIndex);
                __args[3] = new JniArgumentValue(startX);
                __args[4] = new JniArgumentValue(startY);
                __args[5] = new JniArgumentValue(drawSizeX);
                __args[6] = new JniArgumentValue(drawSizeY);
                _members.InstanceMethods.InvokeVirtualVoidMethod("renderPage.(Lcom/bellaren/pdfium/PdfDocument;Landroid/view/Surface;IIIII)V", this, __args);
            }
            finally
            {
                // surface is kept alive for the same reason as doc: its Handle sits in __args
                // until Java returns.
                GC.KeepAlive(doc);
                GC.KeepAlive(surface);
            }
        }

        /// <summary>
        /// The Z in this handler's name is the JNI code for the boolean renderAnnot.
        /// </summary>
        static Delegate GetRenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZHandler()
        {
            if (cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ == null)
                cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIIIIIZ_V(n_RenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ));
            return cb_renderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ;
        }

        /// <summary>
        /// renderAnnot arrives as a C# bool and is passed unchanged to the override.
        /// </summary>
        static void n_RenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZ(nint jnienv, nint native__this, nint native_doc, nint native_surface, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            var surface = Java.Lang.Object.GetObject<Android.Views.Surface>(native_surface, JniHandleOwnership.DoNotTransfer);
            __this.RenderPage(doc, surface, pageIndex, startX, startY, drawSizeX, drawSizeY, renderAnnot);
        }

        /// <summary>
        /// This is a separate Java method from the seven-argument RenderPage; neither C# overload
        /// calls the other.
        /// </summary>
        [Register("renderPage", "(Lcom/bellaren/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V", "GetRenderPage_Lcom_bellaren_pdfium_PdfDocument_Landroid_view_Surface_IIIIIZHandler")]
        public virtual unsafe void RenderPage(PdfDocument doc, Android.Views.Surface surface, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(surface == null ? IntPtr.Zero : ((Java.Lang.Object)surface).Handle);
                __args[2] = new JniArgumentValue(pageIndex);
                __args[3] = new JniArgumentValue(startX);
                __args[4] = new JniArgumentValue(startY);
                __args[5] = new JniArgumentValue(drawSizeX);
                __args[6] = new JniArgumentValue(drawSizeY);
                // JniArgumentValue carries the bool as a JNI boolean in the eighth slot.
                __args[7] = new JniArgumentValue(renderAnnot);
                _members.InstanceMethods.InvokeVirtualVoidMethod("renderPage.(Lcom/bellaren/pdfium/PdfDocument;Landroid/view/Surface;IIIIIZ)V", this, __args);
            }
            finally
            {
                GC.KeepAlive(doc);
                GC.KeepAlive(surface);
            }
        }

        /// <summary>
        /// This handler is for the bitmap variant, which has the same five ints as the Surface
        /// form.
        /// </summary>
        static Delegate GetRenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIHandler()
        {
            if (cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII == null)
                cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIIIII_V(n_RenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII));
            return cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII;
        }

        /// <summary>
        /// The callback wraps doc and the Bitmap without ownership before calling the override.
        /// </summary>
        static void n_RenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIII(nint jnienv, nint native__this, nint native_doc, nint native_bitmap, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            var bitmap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.RenderPageBitmap(doc, bitmap, pageIndex, startX, startY, drawSizeX, drawSizeY);
        }

        /// <summary>
        /// Same argument layout as RenderPage, with an Android Bitmap in place of the Surface.
        /// </summary>
        [Register("renderPageBitmap", "(Lcom/bellaren/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V", "GetRenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIHandler")]
        public virtual unsafe void RenderPageBitmap(PdfDocument doc, Android.Graphics.Bitmap bitmap, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[7];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                // The Bitmap peer is passed by Handle, and null becomes Java null.
                __args[1] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : ((Java.Lang.Object)bitmap).Handle);
                __args[2] = new JniArgumentValue(pageIndex);
                __args[3] = new JniArgumentValue(startX);
                __args[4] = new JniArgumentValue(startY);
                __args[5] = new JniArgumentValue(drawSizeX);
                __args[6] = new JniArgumentValue(drawSizeY);
                _members.InstanceMethods.InvokeVirtualVoidMethod("renderPageBitmap.(Lcom/bellaren/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIII)V", this, __args);
            }
            finally
            {
                // doc and bitmap both stay reachable until the Java call has returned.
                GC.KeepAlive(doc);
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// This handler is for the bitmap variant that also takes renderAnnot.
        /// </summary>
        static Delegate GetRenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZHandler()
        {
            if (cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ == null)
                cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIIIIIZ_V(n_RenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ));
            return cb_renderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ;
        }

        /// <summary>
        /// The eight Java arguments map one to one onto the override's parameters, with the bool
        /// passed last.
        /// </summary>
        static void n_RenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZ(nint jnienv, nint native__this, nint native_doc, nint native_bitmap, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
        {
            var __this = Java.Lang.Object.GetObject<PdfiumCore>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var doc = Java.Lang.Object.GetObject<PdfDocument>(native_doc, JniHandleOwnership.DoNotTransfer);
            var bitmap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(native_bitmap, JniHandleOwnership.DoNotTransfer);
            __this.RenderPageBitmap(doc, bitmap, pageIndex, startX, startY, drawSizeX, drawSizeY, renderAnnot);
        }

        /// <summary>
        /// This is the eight-argument bitmap form, calling its own Java method just as the Surface
        /// overloads do.
        /// </summary>
        [Register("renderPageBitmap", "(Lcom/bellaren/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V", "GetRenderPageBitmap_Lcom_bellaren_pdfium_PdfDocument_Landroid_graphics_Bitmap_IIIIIZHandler")]
        public virtual unsafe void RenderPageBitmap(PdfDocument doc, Android.Graphics.Bitmap bitmap, int pageIndex, int startX, int startY, int drawSizeX, int drawSizeY, bool renderAnnot)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[8];
                __args[0] = new JniArgumentValue(doc == null ? IntPtr.Zero : doc.Handle);
                __args[1] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : ((Java.Lang.Object)bitmap).Handle);
                __args[2] = new JniArgumentValue(pageIndex);
                __args[3] = new JniArgumentValue(startX);
                __args[4] = new JniArgumentValue(startY);
                __args[5] = new JniArgumentValue(drawSizeX);
                __args[6] = new JniArgumentValue(drawSizeY);
                // renderAnnot fills the last of the eight slots, matching the Z at the end of the
                // signature.
                __args[7] = new JniArgumentValue(renderAnnot);
                _members.InstanceMethods.InvokeVirtualVoidMethod("renderPageBitmap.(Lcom/bellaren/pdfium/PdfDocument;Landroid/graphics/Bitmap;IIIIIZ)V", this, __args);
            }
            finally
            {
                // Both reference arguments are kept alive through the call, as in the other render
                // methods.
                GC.KeepAlive(doc);
                GC.KeepAlive(bitmap);
            }
        }

        /// <summary>
        /// _members is the per-class JNI cache that every method above uses: it resolves the Java
        /// class from the name string and caches method IDs by their name-and-signature key. As a
        /// static initializer it runs before its first use, even though it is declared last.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/bellaren/pdfium/PdfiumCore", typeof(PdfiumCore));
    }
}
