/*
 * Connects a managed type to an existing Java RecyclerView adapter class so that row creation can
 * cross JNI in both directions. When Java calls in, n_OnCreateViewHolder finds the managed peers
 * and calls the virtual OnCreateViewHolder through a marshaling delegate that is created once and
 * then reused. The managed override calls the Java method through the shared member table and
 * wraps the holder it gets back. Every lookup goes through the single static _members instance.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum;
using Java.Interop;
using System;

namespace CH.Dorsaro.Patient.Dam.Doctorslist
{
    /// <summary>
    /// Because DoNotGenerateAcw is set, no Java wrapper is generated for this type, so the named
    /// Java class must already exist.
    /// </summary>
    [Register("ch/dorsaro/patient/dam/doctorslist/DoctorsAroundMeRecycleViewAdapter", DoNotGenerateAcw = true)]
    public class DoctorsAroundMeRecycleViewAdapter : BaseDoctorsAroundMeRecycleViewAdapter
    {
        /// <summary>
        /// Caches the class and method IDs for the Java type, so this class name must match the one
        /// in Register.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ch/dorsaro/patient/dam/doctorslist/DoctorsAroundMeRecycleViewAdapter", typeof(DoctorsAroundMeRecycleViewAdapter));

        /// <summary>
        /// The static field keeps the delegate reachable after Java has been handed a pointer to
        /// it.
        /// </summary>
        private static Delegate cb_onCreateViewHolder_Landroid_view_ViewGroup_I;

        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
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
        /// The runtime calls this when a Java instance needs a managed peer, and transfer says
        /// whether the wrapper owns the reference.
        /// </summary>
        protected DoctorsAroundMeRecycleViewAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on OnCreateViewHolder names this method as its connector.
        /// </summary>
        private static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
            {
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
            }
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        private static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
        {
            // The references belong to the calling Java frame, so DoNotTransfer leaves releasing
            // them to Java.
            var adapter = Java.Lang.Object.GetObject<DoctorsAroundMeRecycleViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parent = Java.Lang.Object.GetObject<ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            // Java receives the returned holder as a new local reference.
            return JNIEnv.ToLocalJniHandle(adapter.OnCreateViewHolder(parent, viewType));
        }

        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parent is passed to Java as a null object reference.
                args[0] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
                args[1] = new JniArgumentValue(viewType);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, args);
                // TransferLocalRef makes the wrapper own the returned local reference and free it.
                return Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // The parent must stay alive until the Java call returns, because only its raw
                // handle was passed.
                System.GC.KeepAlive(parent);
            }
        }
    }
}
