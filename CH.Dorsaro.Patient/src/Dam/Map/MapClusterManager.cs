/*
 * Binding of the Java cluster manager of the doctors map, as the map controller holds it. Its only
 * constructor wraps an existing Java object; the binding calls none of its own members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CH.Dorsaro.Patient.Dam.Map
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper is generated for this type, so the Java class named
	/// here must already exist, and the same name must be given to _members.
	/// </summary>
	[Register ("ch/dorsaro/patient/dam/map/MapClusterManager", DoNotGenerateAcw=true)]
	public class MapClusterManager : global::Com.Google.Maps.Android.Clustering.ClusterManager
	{
		/// <summary>
		/// Static, so every instance shares one cache of the class and member lookups for this Java
		/// class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("ch/dorsaro/patient/dam/map/MapClusterManager", typeof (MapClusterManager));

		/// <summary>
		/// Handle of the Java class reference that _members holds, for other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper owns javaReference, and both go to ClusterManager unchanged.
		/// </summary>
		protected MapClusterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
