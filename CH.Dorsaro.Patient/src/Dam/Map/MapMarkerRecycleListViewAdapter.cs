/*
 * Binding of the Java adapter of the doctors listed for a tapped marker of the doctors map, as the
 * map controller is handed it. Shaped as the doctors list adapter binding beside it: row creation
 * crosses JNI both ways through a marshaling delegate made once and the shared member table.
 */
using Android.Runtime;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using Dorsaro.Droid.Patients.Views.DoctorsAroundMe.Costum;
using Java.Interop;
using System;

namespace CH.Dorsaro.Patient.Dam.Map
{
    /// <summary>
    /// DoNotGenerateAcw means no Java wrapper is generated, so this Java class must already exist,
    /// and its name must match the one given to _members.
    /// </summary>
    [Register("ch/dorsaro/patient/dam/map/MapMarkerRecycleListViewAdapter", DoNotGenerateAcw = true)]
    public class MapMarkerRecycleListViewAdapter : BaseDoctorsAroundMeRecycleViewAdapter
    {
        /// <summary>
        /// Static, so all instances share one cache of the class and method IDs for this Java
        /// class.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ch/dorsaro/patient/dam/map/MapMarkerRecycleListViewAdapter", typeof(MapMarkerRecycleListViewAdapter));

        /// <summary>
        /// Keeps the marshaling delegate reachable after Java has been handed a pointer to it; null
        /// until the first connector call.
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
        /// Called by the runtime when a Java instance needs a managed peer; transfer says whether
        /// the wrapper owns javaReference.
        /// </summary>
        protected MapMarkerRecycleListViewAdapter(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The Register attribute on OnCreateViewHolder names this method as its connector; the
        /// null check builds the delegate on the first call only and reuses it after.
        /// </summary>
        private static Delegate GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler()
        {
            if (cb_onCreateViewHolder_Landroid_view_ViewGroup_I == null)
            {
                cb_onCreateViewHolder_Landroid_view_ViewGroup_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_L(n_OnCreateViewHolder_Landroid_view_ViewGroup_I));
            }
            return cb_onCreateViewHolder_Landroid_view_ViewGroup_I;
        }

        /// <summary>
        /// Entry point from Java. Both references belong to the calling Java frame, hence
        /// DoNotTransfer, and the holder goes back to Java as a new local reference.
        /// </summary>
        private static IntPtr n_OnCreateViewHolder_Landroid_view_ViewGroup_I(IntPtr jnienv, IntPtr native__this, IntPtr native_parent, int viewType)
        {
            var adapter = Java.Lang.Object.GetObject<MapMarkerRecycleListViewAdapter>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var parent = Java.Lang.Object.GetObject<ViewGroup>(native_parent, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(adapter.OnCreateViewHolder(parent, viewType));
        }

        [Register("onCreateViewHolder", "(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", "GetOnCreateViewHolder_Landroid_view_ViewGroup_IHandler")]
        public override unsafe RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            try
            {
                // Two slots in the order of the JNI signature: the parent view first, then the int
                // view type.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // A null parent is passed to Java as a null object reference.
                args[0] = new JniArgumentValue(parent == null ? IntPtr.Zero : parent.Handle);
                args[1] = new JniArgumentValue(viewType);
                JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("onCreateViewHolder.(Landroid/view/ViewGroup;I)Landroidx/recyclerview/widget/RecyclerView$ViewHolder;", this, args);
                // TransferLocalRef gives the wrapper ownership of the returned local reference, so
                // the wrapper frees it.
                return Java.Lang.Object.GetObject<RecyclerView.ViewHolder>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Only the parent's raw handle was passed, so the parent must stay reachable until
                // the Java call returns.
                System.GC.KeepAlive(parent);
            }
        }
    }
}
