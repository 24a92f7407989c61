/*
 * Exposes build settings of the bound Java library as C# constants and links the managed
 * BuildConfig type to its Java class for the binding runtime. The constants are compile-time
 * values, so any code that reads them has them baked in when it is compiled; it does not fetch
 * them from Java. Travis holds the four-letter string "null", not a null reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Google.Maps.Android {
	/// <summary>
	/// <para>Automatically generated file. DO NOT MODIFY</para>
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/google/maps/android/BuildConfig", DoNotGenerateAcw=true)]
	public sealed class BuildConfig : global::Java.Lang.Object {
		/// <java-name>
		/// BUILD_TYPE
		/// </java-name>
		[global::Android.Runtime.Register ("BUILD_TYPE")]		public const string BuildType = (string) "release";

		/// <java-name>
		/// DEBUG
		/// </java-name>
		[global::Android.Runtime.Register ("DEBUG")]		public const bool Debug = (bool) false;

		/// <java-name>
		/// LIBRARY_PACKAGE_NAME
		/// </java-name>
		[global::Android.Runtime.Register ("LIBRARY_PACKAGE_NAME")]		public const string LibraryPackageName = (string) "com.google.maps.android";

		/// <java-name>
		/// TRAVIS
		/// </java-name>
		[global::Android.Runtime.Register ("TRAVIS")]		public const string Travis = (string) "null";
		/// <summary>
		/// JNI handle of the Java BuildConfig class, read from the shared _members table on every
		/// access. The new keyword hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// The binding runtime uses this to wrap an existing Java instance. transfer states whether
		/// the wrapper takes over the given reference. Because it is internal, other assemblies
		/// can't call it.
		/// </summary>
		internal BuildConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/google/maps/android/BuildConfig", typeof (BuildConfig));
	}
}
