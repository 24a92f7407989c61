using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Github.Evdalix.Pdfviewer.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants']"
	[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/Constants", DoNotGenerateAcw=true)]
	public class Constants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants']/field[@name='DEBUG_MODE']"
		[Register ("DEBUG_MODE")]
		public static bool DebugMode {
			get {
				// The descriptor after the dot must match the Java field's type; GetBooleanValue
				// reads it as a JNI boolean.
				bool __ret = _members.StaticFields.GetBooleanValue ("DEBUG_MODE.Z");
				return __ret;
			}
			set {
				try {
					// Writes the Java static field itself, so the new value is shared with all
					// Java code that reads DEBUG_MODE.
					_members.StaticFields.SetValue ("DEBUG_MODE.Z", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants']/field[@name='PART_SIZE']"
		[Register ("PART_SIZE")]
		public static float PartSize {
			get {
				// Read fresh on every access; a caller that needs one stable value across several
				// uses should copy it into a local first.
				float __ret = _members.StaticFields.GetSingleValue ("PART_SIZE.F");
				return __ret;
			}
			set {
				try {
					_members.StaticFields.SetValue ("PART_SIZE.F", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants']/field[@name='PRELOAD_OFFSET']"
		[Register ("PRELOAD_OFFSET")]
		public static int PreloadOffset {
			get {
				int __ret = _members.StaticFields.GetInt32Value ("PRELOAD_OFFSET.I");
				return __ret;
			}
			set {
				try {
					_members.StaticFields.SetValue ("PRELOAD_OFFSET.I", value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants']/field[@name='THUMBNAIL_RATIO']"
		[Register ("THUMBNAIL_RATIO")]
		public static float ThumbnailRatio {
			get {
				// Read as a Java float each time, like PartSize, so a set from either side is
				// visible on the next get.
				float __ret = _members.StaticFields.GetSingleValue ("THUMBNAIL_RATIO.F");
				return __ret;
			}
			set {
				try {
					_members.StaticFields.SetValue ("THUMBNAIL_RATIO.F", value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Raw JNI handle of the Java Constants class, taken from the peer type that _members
		/// resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle of this binding; ThresholdType below reports the matching
		/// managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether this wrapper takes over the
		/// handle.
		/// </summary>
		protected Constants (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Pinch']"
		[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/Constants$Pinch", DoNotGenerateAcw=true)]
		public class Pinch : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Pinch']/field[@name='MAXIMUM_ZOOM']"
			[Register ("MAXIMUM_ZOOM")]
			public static float MaximumZoom {
				get {
					// Pinch has its own _members bound to Constants$Pinch, so this field is looked
					// up in the nested Java class, not in Constants.
					float __ret = _members.StaticFields.GetSingleValue ("MAXIMUM_ZOOM.F");
					return __ret;
				}
				set {
					try {
						// Setting the value updates the Java field for every reader of
						// MAXIMUM_ZOOM, not just managed callers.
						_members.StaticFields.SetValue ("MAXIMUM_ZOOM.F", value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Pinch']/field[@name='MINIMUM_ZOOM']"
			[Register ("MINIMUM_ZOOM")]
			public static float MinimumZoom {
				get {
					// Looked up through Pinch's table like MaximumZoom; the two zoom fields are
					// read independently.
					float __ret = _members.StaticFields.GetSingleValue ("MINIMUM_ZOOM.F");
					return __ret;
				}
				set {
					try {
						_members.StaticFields.SetValue ("MINIMUM_ZOOM.F", value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Handle of the nested Java class Constants$Pinch, separate from the outer class
			/// handle.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Pinch (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Binds Pinch to the Java nested class name with the $ separator that JNI uses for
			/// nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/Constants$Pinch", typeof (Pinch));
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Cache']"
		[global::Android.Runtime.Register ("com/github/evdalix/pdfviewer/util/Constants$Cache", DoNotGenerateAcw=true)]
		public class Cache : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Cache']/field[@name='CACHE_SIZE']"
			[Register ("CACHE_SIZE")]
			public static int CacheSize {
				get {
					// Cache fields are looked up through Cache's own _members, bound to
					// Constants$Cache.
					int __ret = _members.StaticFields.GetInt32Value ("CACHE_SIZE.I");
					return __ret;
				}
				set {
					try {
						_members.StaticFields.SetValue ("CACHE_SIZE.I", value);
					} finally {
					}
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.github.evdalix.pdfviewer.util']/class[@name='Constants.Cache']/field[@name='THUMBNAILS_CACHE_SIZE']"
			[Register ("THUMBNAILS_CACHE_SIZE")]
			public static int ThumbnailsCacheSize {
				get {
					// Read as a Java int on every access; a set changes the Java field directly.
					int __ret = _members.StaticFields.GetInt32Value ("THUMBNAILS_CACHE_SIZE.I");
					return __ret;
				}
				set {
					try {
						_members.StaticFields.SetValue ("THUMBNAILS_CACHE_SIZE.I", value);
					} finally {
					}
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected Cache (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Member table for Constants$Cache; only CacheSize and ThumbnailsCacheSize are
			/// resolved through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/Constants$Cache", typeof (Cache));
		}

		/// <summary>
		/// Member table for the outer class; the nested classes keep separate tables, so a field is
		/// only found through the table of the class that declares it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/github/evdalix/pdfviewer/util/Constants", typeof (Constants));
	}
}
