/*
 * Mirrors the Java library's build constants as C# constants and binds this type to its Java class
 * through a shared JNI member table, so the runtime can wrap an existing Java instance.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bellaren.Pdfium {

	[Register ("com/bellaren/pdfium/BuildConfig", DoNotGenerateAcw = true)]
	public sealed class BuildConfig : Java.Lang.Object {

		/// <summary>
		/// Each Register name is the Java field this constant mirrors; because these are const, C#
		/// callers compile the values in and must be rebuilt to see a change.
		/// </summary>
		[Register ("BUILD_TYPE")]
		public const string BuildType = "release";

		[Register ("DEBUG")]
		public const bool Debug = false;

		[Register ("LIBRARY_PACKAGE_NAME")]
		public const string LibraryPackageName = "com.bellaren.pdfium";

		[Register ("VERSION_CODE")]
		public const int VersionCode = 1;

		[Register ("VERSION_NAME")]
		public const string VersionName = "1.9.0";

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/BuildConfig", typeof (BuildConfig));

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime calls this to wrap an existing Java object; transfer says whether the
		/// wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		internal BuildConfig (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
