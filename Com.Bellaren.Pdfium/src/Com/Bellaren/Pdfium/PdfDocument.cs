/*
 * Lets C# code use a Java document object and its nested bookmark, link and metadata objects over
 * JNI. Each member calls the Java method named by a "name.(signature)" key in its class's static
 * JniPeerMembers table, then turns the returned local reference into a managed value and takes
 * ownership of it. Calls in the other direction go through a static n_ method per member, reached
 * by a lazily cached delegate, when Java calls a member that a managed subclass overrides. Each
 * Register attribute ties a member to its Java name, JNI signature and handler getter, so all
 * three must change together.
 */
using Android.Runtime;
using Java.Interop;

namespace Com.Bellaren.Pdfium {

	/// <summary>
	/// DoNotGenerateAcw means the Java class already exists, so no Java wrapper class is produced
	/// for this type; the name uses slashes, as JNI class names do.
	/// </summary>
	[Register ("com/bellaren/pdfium/PdfDocument", DoNotGenerateAcw = true)]
	public class PdfDocument : Java.Lang.Object {

		/// <summary>
		/// There is one table per class: the nested classes declare their own, keyed by the
		/// "Outer$Inner" Java name, so a key such as "getTitle.()Ljava/lang/String;" resolves
		/// against the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/PdfDocument", typeof (PdfDocument));

		/// <summary>
		/// Kept in a static field so the delegate stays reachable while native code may still call
		/// through it, and so it is built only once.
		/// </summary>
		static System.Delegate cb_hasPage_I;

		internal static nint class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
		[System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type of this binding,
		/// the same values the peer table holds. Virtual calls use the managed type to tell a plain
		/// wrapper from a managed subclass, so a subclass that calls the base member reaches the
		/// Java implementation instead of looping back through its n_ callback.
		/// </summary>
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
		/// The runtime uses this to wrap an existing Java instance; it is protected so subclasses
		/// can pass the reference and ownership flag through.
		/// </summary>
		protected PdfDocument (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static System.Delegate GetHasPage_IHandler ()
		{
			// Creates the wrapper on first request; the delegate type must match the shape of
			// n_HasPage_I: an environment pointer, a this pointer, an int and a bool result, as in
			// the "(I)Z" signature.
			if (cb_hasPage_I == null)
				cb_hasPage_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_Z (n_HasPage_I));
			return cb_hasPage_I;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override: it maps the raw this pointer back to
		/// the managed peer and dispatches virtually, so a subclass's HasPage runs.
		/// </summary>
		static bool n_HasPage_I (nint jnienv, nint native__this, int index)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame; taking
			// ownership here would release a reference the caller still holds.
			var __this = Java.Lang.Object.GetObject<PdfDocument> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasPage (index);
		}

		[Register ("hasPage", "(I)Z", "GetHasPage_IHandler")]
		public virtual unsafe bool HasPage (int index)
		{
			try {
				// One stack slot per Java parameter; the slot count and types must follow the
				// "(I)Z" signature, so HasPage(2) passes a single int 2.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (index);
				// The primitive boolean result needs no reference cleanup, unlike the getters
				// below that return objects.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasPage.(I)Z", this, __args);
				return __rm;
			} finally {
			}
		}


		/// <summary>
		/// A nested Java class, named with '$' as Java binary names are; it has its own peer table
		/// and callback cache, separate from the outer class.
		/// </summary>
		[Register ("com/bellaren/pdfium/PdfDocument$Bookmark", DoNotGenerateAcw = true)]
		public class Bookmark : Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/PdfDocument$Bookmark", typeof (PdfDocument.Bookmark));

			/// <summary>
			/// One cached delegate per overridable getter; each is filled on first use by its
			/// matching Get...Handler method.
			/// </summary>
			static System.Delegate cb_getChildren;
			static System.Delegate cb_hasChildren;
			static System.Delegate cb_getPageIdx;
			static System.Delegate cb_getTitle;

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

			protected Bookmark (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static System.Delegate GetGetChildrenHandler ()
			{
				if (cb_getChildren == null)
					cb_getChildren = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetChildren));
				return cb_getChildren;
			}

			/// <summary>
			/// Converts the managed override's list into a Java list local reference that is
			/// returned to the calling Java frame.
			/// </summary>
			static nint n_GetChildren (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JavaList<PdfDocument.Bookmark>.ToLocalJniHandle (__this.Children);
			}

			public virtual unsafe System.Collections.Generic.IList<PdfDocument.Bookmark> Children {
				[Register ("getChildren", "()Ljava/util/List;", "GetGetChildrenHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getChildren.()Ljava/util/List;", this, null);
						// TransferLocalRef hands the returned reference to the list wrapper, which
						// releases it; the elements are read as Bookmark objects, so callers walk
						// the tree by following Children.
						return JavaList<PdfDocument.Bookmark>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetHasChildrenHandler ()
			{
				if (cb_hasChildren == null)
					cb_hasChildren = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_HasChildren));
				return cb_hasChildren;
			}

			static bool n_HasChildren (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasChildren;
			}

			/// <summary>
			/// The Java object answers this directly; nothing here derives it from Children, so
			/// overriding one does not change the other.
			/// </summary>
			public virtual unsafe bool HasChildren {
				[Register ("hasChildren", "()Z", "GetHasChildrenHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasChildren.()Z", this, null);
						return __rm;
					} finally {
					}
				}
			}

			/// <summary>
			/// The delegate shape must match n_GetPageIdx, which returns a long for the "()J"
			/// signature.
			/// </summary>
			static System.Delegate GetGetPageIdxHandler ()
			{
				if (cb_getPageIdx == null)
					cb_getPageIdx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_J (n_GetPageIdx));
				return cb_getPageIdx;
			}

			static long n_GetPageIdx (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PageIdx;
			}

			/// <summary>
			/// This is a Java long ("J") while HasPage takes an int, so a caller checking a
			/// bookmark's page must narrow it: PageIdx 4L becomes HasPage((int)4).
			/// </summary>
			public virtual unsafe long PageIdx {
				[Register ("getPageIdx", "()J", "GetGetPageIdxHandler")]
				get {
					try {
						// InvokeVirtualInt64Method is chosen to match the J return type; each
						// Invoke*Method variant must agree with the signature in its key.
						var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getPageIdx.()J", this, null);
						return __rm;
					} finally {
					}
				}
			}

			static System.Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
				return cb_getTitle;
			}

			static nint n_GetTitle (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Bookmark> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString creates a Java string local reference from the override's title for
				// the calling Java code.
				return JNIEnv.NewString (__this.Title);
			}

			public virtual unsafe string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
						// GetString reads the Java string into a managed string and, with
						// TransferLocalRef, releases the local reference afterwards.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}


		/// <summary>
		/// Wraps a Java link object that exposes a rectangle, a target page index and a URI string,
		/// using the same call and callback pattern as Bookmark.
		/// </summary>
		[Register ("com/bellaren/pdfium/PdfDocument$Link", DoNotGenerateAcw = true)]
		public class Link : Java.Lang.Object {

			/// <summary>
			/// Keyed by the nested Link class's Java name, so Link's getter keys never resolve
			/// against Bookmark or Meta.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/PdfDocument$Link", typeof (PdfDocument.Link));

			static System.Delegate cb_getBounds;
			static System.Delegate cb_getDestPageIdx;
			static System.Delegate cb_getUri;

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

			protected Link (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static System.Delegate GetGetBoundsHandler ()
			{
				if (cb_getBounds == null)
					cb_getBounds = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetBounds));
				return cb_getBounds;
			}

			static nint n_GetBounds (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle returns a new local reference to the Java RectF behind the
				// managed wrapper, so the wrapper keeps its own reference.
				return JNIEnv.ToLocalJniHandle (__this.Bounds);
			}

			public virtual unsafe Android.Graphics.RectF Bounds {
				[Register ("getBounds", "()Landroid/graphics/RectF;", "GetGetBoundsHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getBounds.()Landroid/graphics/RectF;", this, null);
						// The RectF wrapper takes over the returned reference; its coordinates
						// arrive exactly as the Java object holds them, with no conversion here.
						return Java.Lang.Object.GetObject<Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetDestPageIdxHandler ()
			{
				// Uses the object-returning delegate shape because getDestPageIdx returns a boxed
				// Integer, not a primitive int.
				if (cb_getDestPageIdx == null)
					cb_getDestPageIdx = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetDestPageIdx));
				return cb_getDestPageIdx;
			}

			static nint n_GetDestPageIdx (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.DestPageIdx);
			}

			/// <summary>
			/// This is a Java Integer reference rather than an int, so the Java method can return
			/// null; check for null before calling IntValue().
			/// </summary>
			public virtual unsafe Java.Lang.Integer DestPageIdx {
				[Register ("getDestPageIdx", "()Ljava/lang/Integer;", "GetGetDestPageIdxHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDestPageIdx.()Ljava/lang/Integer;", this, null);
						return Java.Lang.Object.GetObject<Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetUriHandler ()
			{
				if (cb_getUri == null)
					cb_getUri = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetUri));
				return cb_getUri;
			}

			static nint n_GetUri (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Link> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The same string hand-back as Bookmark's n_GetTitle, applied to the override's
				// URI.
				return JNIEnv.NewString (__this.Uri);
			}

			public virtual unsafe string Uri {
				[Register ("getUri", "()Ljava/lang/String;", "GetGetUriHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getUri.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}


		/// <summary>
		/// Wraps a Java metadata object with eight string getters; each follows the call and
		/// callback pattern above and differs only in its Java method name.
		/// </summary>
		[Register ("com/bellaren/pdfium/PdfDocument$Meta", DoNotGenerateAcw = true)]
		public class Meta : Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/bellaren/pdfium/PdfDocument$Meta", typeof (PdfDocument.Meta));

			static System.Delegate cb_getAuthor;
			static System.Delegate cb_getCreationDate;
			static System.Delegate cb_getCreator;
			static System.Delegate cb_getKeywords;
			static System.Delegate cb_getModDate;
			static System.Delegate cb_getProducer;
			static System.Delegate cb_getSubject;
			/// <summary>
			/// This is separate from Bookmark's cb_getTitle because static fields belong to each
			/// nested class, so both titles keep their own delegate.
			/// </summary>
			static System.Delegate cb_getTitle;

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

			protected Meta (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			static System.Delegate GetGetAuthorHandler ()
			{
				if (cb_getAuthor == null)
					cb_getAuthor = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetAuthor));
				return cb_getAuthor;
			}

			static nint n_GetAuthor (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Hands the override's author back to Java as a new string local reference; the
				// other Meta callbacks do the same with their own property.
				return JNIEnv.NewString (__this.Author);
			}

			public virtual unsafe string Author {
				[Register ("getAuthor", "()Ljava/lang/String;", "GetGetAuthorHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAuthor.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetCreationDateHandler ()
			{
				if (cb_getCreationDate == null)
					cb_getCreationDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCreationDate));
				return cb_getCreationDate;
			}

			static nint n_GetCreationDate (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.CreationDate);
			}

			/// <summary>
			/// Dates come back as raw Java strings and are not parsed here, so callers must handle
			/// the format.
			/// </summary>
			public virtual unsafe string CreationDate {
				[Register ("getCreationDate", "()Ljava/lang/String;", "GetGetCreationDateHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCreationDate.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetCreatorHandler ()
			{
				if (cb_getCreator == null)
					cb_getCreator = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetCreator));
				return cb_getCreator;
			}

			static nint n_GetCreator (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Creator);
			}

			public virtual unsafe string Creator {
				[Register ("getCreator", "()Ljava/lang/String;", "GetGetCreatorHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCreator.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetKeywordsHandler ()
			{
				if (cb_getKeywords == null)
					cb_getKeywords = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetKeywords));
				return cb_getKeywords;
			}

			static nint n_GetKeywords (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Keywords);
			}

			/// <summary>
			/// Keywords arrives as a single Java string; any splitting into separate words is left
			/// to the caller.
			/// </summary>
			public virtual unsafe string Keywords {
				[Register ("getKeywords", "()Ljava/lang/String;", "GetGetKeywordsHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getKeywords.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetModDateHandler ()
			{
				if (cb_getModDate == null)
					cb_getModDate = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetModDate));
				return cb_getModDate;
			}

			static nint n_GetModDate (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.ModDate);
			}

			public virtual unsafe string ModDate {
				[Register ("getModDate", "()Ljava/lang/String;", "GetGetModDateHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getModDate.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetProducerHandler ()
			{
				if (cb_getProducer == null)
					cb_getProducer = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetProducer));
				return cb_getProducer;
			}

			static nint n_GetProducer (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Producer);
			}

			public virtual unsafe string Producer {
				[Register ("getProducer", "()Ljava/lang/String;", "GetGetProducerHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProducer.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetSubjectHandler ()
			{
				if (cb_getSubject == null)
					cb_getSubject = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSubject));
				return cb_getSubject;
			}

			static nint n_GetSubject (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Subject);
			}

			public virtual unsafe string Subject {
				[Register ("getSubject", "()Ljava/lang/String;", "GetGetSubjectHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getSubject.()Ljava/lang/String;", this, null);
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			static System.Delegate GetGetTitleHandler ()
			{
				if (cb_getTitle == null)
					cb_getTitle = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetTitle));
				return cb_getTitle;
			}

			static nint n_GetTitle (nint jnienv, nint native__this)
			{
				var __this = Java.Lang.Object.GetObject<PdfDocument.Meta> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.NewString (__this.Title);
			}

			public virtual unsafe string Title {
				[Register ("getTitle", "()Ljava/lang/String;", "GetGetTitleHandler")]
				get {
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTitle.()Ljava/lang/String;", this, null);
						// The local reference is released once the string has been read, and
						// nothing is cached, so each read makes a fresh Java call.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}
		}
	}
}
