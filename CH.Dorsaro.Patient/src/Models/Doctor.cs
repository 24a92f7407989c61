/*
 * Wraps an existing Java model class so managed code can read and write its string fields across
 * JNI, and so Java can reach managed overrides of those accessors. Each property getter or setter
 * resolves the Java method through the shared static _members cache by name and descriptor,
 * invokes it on the wrapped object, converts between .NET strings and Java string references, and
 * releases the local references it creates. For each accessor, a lazily built delegate (a cb_
 * field, its handler method and an n_ callback) lets the runtime route a Java call back into the
 * managed member. The only constructor takes an existing Java handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CH.Dorsaro.Patient.Models
{
    /// <summary>
    /// Doctor from the Java App
    /// </summary>
    [Android.Runtime.Register("ch/dorsaro/patient/models/Doctor", DoNotGenerateAcw = true)]
    public class Doctor : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared _members cache instead of being
        /// looked up by name again. Being internal, it can be reached by other code in this
        /// assembly that needs the class handle for its own JNI calls.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member cache for this exact Java class, so lookups
        /// made by the base run against ch/dorsaro/patient/models/Doctor and not java/lang/Object.
        /// The two attributes only hide the member from the debugger and from editor completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers
        {
            get => _members;
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this wrapper sits in the class hierarchy for
        /// the runtime. Both read from the same _members instance, so the Java class and the
        /// managed type they report always belong together.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// ManagedPeerType is typeof(Doctor), the type passed when _members is built below. A
        /// managed subclass that does not override this property therefore still reports Doctor
        /// here, not its own type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Wraps a Java object that already exists: javaReference is its JNI handle, and transfer
        /// tells the base class whether to take over, copy or leave that reference. There is no
        /// public constructor, so managed code cannot create a new Java object through this class.
        /// Wrappers are made by the runtime, for example when GetObject in the callbacks below
        /// meets a Java object that has no managed peer yet.
        /// </summary>
        protected Doctor(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// One static cache for the whole class, keyed by the JNI class name and the managed type.
        /// Every accessor resolves its Java method through it with a "name.descriptor" key such as
        /// getCity.()Ljava/lang/String;, so a renamed Java method or a changed descriptor is only
        /// noticed at run time, when the lookup fails. Although it is declared after the members
        /// that use it, a static field initializer runs before any of them can execute.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members =
            new Android.Runtime.XAPeerMembers("ch/dorsaro/patient/models/Doctor", typeof(Doctor));

        /// <summary>
        /// Holds the delegate that lets Java's getAccountNo call into managed code. It stays null
        /// until GetGetAccountNoHandler first runs, and nothing in this class resets it afterwards.
        /// </summary>
        static Delegate cb_getAccountNo;

        #pragma warning disable 0169
        /// <summary>
        /// The Register attribute on the AccountNo getter names this method as its connector. The
        /// runtime calls it by that name when it binds the Java native for getAccountNo to a
        /// managed type that overrides AccountNo; the delegate it returns is the one Java will
        /// invoke.
        /// </summary>
        static Delegate GetGetAccountNoHandler()
        {
            // Lazy creation: the first call builds the delegate around n_GetAccountNo and stores
            // it, and each later call returns the stored instance without allocating again.
            if (cb_getAccountNo == null)
                cb_getAccountNo = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetAccountNo);
            return cb_getAccountNo;
        }

        /// <summary>
        /// Runs when Java calls getAccountNo on an object whose managed peer overrides AccountNo.
        /// jnienv is the calling thread's JNI environment, and native__this is the Java object the
        /// call was made on.
        /// </summary>
        private static IntPtr n_GetAccountNo(IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the reference belongs to the JNI call frame; the wrapper found
            // or created here must neither delete it nor take it over.
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Reading the property goes through virtual dispatch, so the managed override supplies
            // the value. NewString returns a fresh local reference that JNI hands back to the Java
            // caller, which is why nothing here deletes it.
            return Android.Runtime.JNIEnv.NewString(__this.AccountNo);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setAccountNo, filled on the first call to the handler below
        /// and kept after that.
        /// </summary>
        static Delegate cb_setAccountNo_Ljava_lang_String_;

        #pragma warning disable 0169
        /// <summary>
        /// Connector named by the setter's Register attribute; same lazy pattern as the getter's
        /// handler, with a delegate type for a call that takes one object argument and returns
        /// nothing.
        /// </summary>
        static Delegate GetSetAccountNo_Ljava_lang_String_Handler()
        {
            if (cb_setAccountNo_Ljava_lang_String_ == null)
                cb_setAccountNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetAccountNo_Ljava_lang_String_);
            return cb_setAccountNo_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls setAccountNo on an object whose managed peer overrides the
        /// property; native_accountNo is the Java string passed by the caller.
        /// </summary>
        private static void n_SetAccountNo_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_accountNo)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the Java text into a managed string. DoNotTransfer leaves native_accountNo,
            // which the caller owns, undeleted.
            string accountNo = Android.Runtime.JNIEnv.GetString(native_accountNo, JniHandleOwnership.DoNotTransfer);
            // Assigning the property goes through virtual dispatch, so the overriding setter
            // receives the copied value.
            __this.AccountNo = accountNo;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Exposes Java's getAccountNo and setAccountNo as one virtual string property. The unsafe
        /// modifier is only needed for the stackalloc argument buffer in the setter.
        /// </summary>
        public virtual unsafe string AccountNo
        {
            // Ties the getter to Java's getAccountNo with descriptor ()Ljava/lang/String;, meaning
            // no parameters and a java.lang.String result, and names GetGetAccountNoHandler as
            // connector. All three strings have to match the Java method and the handler exactly
            // or binding fails.
            [Android.Runtime.Register("getAccountNo", "()Ljava/lang/String;", "GetGetAccountNoHandler")]
            get {
                try {
                    // Calls the Java method on the wrapped object with a null argument pointer,
                    // since it takes no parameters. When the instance's runtime type is not Doctor
                    // itself, the library makes a non-virtual call to Doctor's Java
                    // implementation, so an override that calls base.AccountNo does not loop back
                    // into itself through the Java side.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getAccountNo.()Ljava/lang/String;", this, null);
                    // TransferLocalRef gives the returned reference to GetString, which copies the
                    // text into a managed string and then releases that reference. The empty
                    // finally below therefore has no cleanup left to do.
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            // Descriptor (Ljava/lang/String;)V means one java.lang.String parameter and a void
            // result.
            [Android.Runtime.Register("setAccountNo", "(Ljava/lang/String;)V", "GetSetAccountNo_Ljava_lang_String_Handler")]
            set {
                // Turns value into a Java string local reference; it must stay valid for the whole
                // call and is released in the finally block.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        // One argument slot on the stack, matching the single parameter in the
                        // descriptor; the slot count and the descriptor's parameter count have to
                        // agree.
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Invokes setAccountNo with the one-slot argument buffer, using the same
                        // virtual or non-virtual choice as the getter.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setAccountNo.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Runs even when the Java setter throws, so repeated assignments from one
                        // native frame do not pile up unreleased local references.
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getCity, filled on the first handler call, same as the
        /// AccountNo callbacks.
        /// </summary>
        static Delegate cb_getCity;

        #pragma warning disable 0169
        static Delegate GetGetCityHandler()
        {
            // Build once, then return the stored delegate for every later call.
            if (cb_getCity == null)
                cb_getCity = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCity);
            return cb_getCity;
        }

        /// <summary>
        /// Java-to-managed entry for getCity on an object whose managed peer overrides City.
        /// </summary>
        private static IntPtr n_GetCity(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The override's value goes back to Java as a new local reference that belongs to the
            // Java caller.
            return Android.Runtime.JNIEnv.NewString(__this.City);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setCity.
        /// </summary>
        static Delegate cb_setCity_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetCity_Ljava_lang_String_Handler()
        {
            if (cb_setCity_Ljava_lang_String_ == null)
                cb_setCity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetCity_Ljava_lang_String_);
            return cb_setCity_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string without taking ownership of it, then hands it to the
        /// managed City setter.
        /// </summary>
        private static void n_SetCity_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_city)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string city = Android.Runtime.JNIEnv.GetString(native_city, JniHandleOwnership.DoNotTransfer);
            __this.City = city;
        }
        #pragma warning restore 0169

        /// <summary>
        /// City follows the same get and set pattern as AccountNo, each access being one JNI call
        /// with no caching of the value on the managed side.
        /// </summary>
        public virtual unsafe string City
        {
            [Android.Runtime.Register("getCity", "()Ljava/lang/String;", "GetGetCityHandler")]
            get {
                try {
                    // Each read calls Java again, so two reads can differ if Java code changes the
                    // field between them.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCity.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setCity", "(Ljava/lang/String;)V", "GetSetCity_Ljava_lang_String_Handler")]
            set {
                // The new local reference lives only until the finally block below.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setCity.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        // Released whether or not setCity threw.
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getCountry.
        /// </summary>
        static Delegate cb_getCountry;

        #pragma warning disable 0169
        static Delegate GetGetCountryHandler()
        {
            if (cb_getCountry == null)
                cb_getCountry = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCountry);
            return cb_getCountry;
        }

        /// <summary>
        /// Resolves the managed peer of native__this and returns its Country as a new Java string.
        /// </summary>
        private static IntPtr n_GetCountry(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Country);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setCountry.
        /// </summary>
        static Delegate cb_setCountry_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetCountry_Ljava_lang_String_Handler()
        {
            if (cb_setCountry_Ljava_lang_String_ == null)
                cb_setCountry_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetCountry_Ljava_lang_String_);
            return cb_setCountry_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed setter path: copies the string, leaves the caller's reference alone and
        /// assigns the managed property.
        /// </summary>
        private static void n_SetCountry_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_country)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string country = Android.Runtime.JNIEnv.GetString(native_country, JniHandleOwnership.DoNotTransfer);
            __this.Country = country;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Country uses the same pattern as City: one Java method call per read or write.
        /// </summary>
        public virtual unsafe string Country
        {
            [Android.Runtime.Register("getCountry", "()Ljava/lang/String;", "GetGetCountryHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCountry.()Ljava/lang/String;", this, null);
                    // The library-owned result reference is released by GetString after the copy.
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setCountry", "(Ljava/lang/String;)V", "GetSetCountry_Ljava_lang_String_Handler")]
            set {
                // Argument reference for setCountry; paired with the DeleteLocalRef in the
                // finally.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setCountry.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getDistance.
        /// </summary>
        static Delegate cb_getDistance;

        #pragma warning disable 0169
        static Delegate GetGetDistanceHandler()
        {
            if (cb_getDistance == null)
                cb_getDistance = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetDistance);
            return cb_getDistance;
        }

        /// <summary>
        /// Returns the managed Distance text to Java; the value stays a string in both directions.
        /// </summary>
        private static IntPtr n_GetDistance(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Distance);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setDistance.
        /// </summary>
        static Delegate cb_setDistance_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetDistance_Ljava_lang_String_Handler()
        {
            if (cb_setDistance_Ljava_lang_String_ == null)
                cb_setDistance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetDistance_Ljava_lang_String_);
            return cb_setDistance_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes the Java text through unchanged; no conversion to a number happens at this
        /// boundary.
        /// </summary>
        private static void n_SetDistance_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_distance)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string distance = Android.Runtime.JNIEnv.GetString(native_distance, JniHandleOwnership.DoNotTransfer);
            __this.Distance = distance;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Distance crosses JNI as java.lang.String, so callers get whatever text the Java object
        /// holds and any numeric parsing is theirs. GetFormattedDistance at the end of this class
        /// takes a string argument as well.
        /// </summary>
        public virtual unsafe string Distance
        {
            [Android.Runtime.Register("getDistance", "()Ljava/lang/String;", "GetGetDistanceHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDistance.()Ljava/lang/String;", this, null);
                    // Copies the returned Java text and releases its local reference.
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setDistance", "(Ljava/lang/String;)V", "GetSetDistance_Ljava_lang_String_Handler")]
            set {
                // Local reference for the new distance text, deleted below after setDistance
                // returns or throws.
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setDistance.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getEMail.
        /// </summary>
        static Delegate cb_getEMail;

        #pragma warning disable 0169
        static Delegate GetGetEMailHandler()
        {
            if (cb_getEMail == null)
                cb_getEMail = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetEMail);
            return cb_getEMail;
        }

        /// <summary>
        /// Java-to-managed getter path for EMail.
        /// </summary>
        private static IntPtr n_GetEMail(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.EMail);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setEMail.
        /// </summary>
        static Delegate cb_setEMail_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetEMail_Ljava_lang_String_Handler()
        {
            if (cb_setEMail_Ljava_lang_String_ == null)
                cb_setEMail_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetEMail_Ljava_lang_String_);
            return cb_setEMail_Ljava_lang_String_;
        }

        private static void n_SetEMail_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_EMail)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The local variable is named EMail like the property.
            string EMail = Android.Runtime.JNIEnv.GetString(native_EMail, JniHandleOwnership.DoNotTransfer);
            // The unqualified EMail on the right resolves to the local variable, so this assigns
            // the copied text to __this.EMail as in the other setters.
            __this.EMail = EMail;
        }
        #pragma warning restore 0169

        /// <summary>
        /// EMail uses the same pattern; the Java method names keep the capital M, getEMail and
        /// setEMail, and the Register strings must match that spelling.
        /// </summary>
        public virtual unsafe string EMail
        {
            [Android.Runtime.Register("getEMail", "()Ljava/lang/String;", "GetGetEMailHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEMail.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setEMail", "(Ljava/lang/String;)V", "GetSetEMail_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // The key passed here must match the setter's Register name and descriptor
                        // exactly.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setEMail.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getFormattedAddress; there is no matching setter cache because
        /// the property has no setter.
        /// </summary>
        static Delegate cb_getFormattedAddress;

        #pragma warning disable 0169
        static Delegate GetGetFormattedAddressHandler()
        {
            if (cb_getFormattedAddress == null)
                cb_getFormattedAddress = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetFormattedAddress);
            return cb_getFormattedAddress;
        }

        /// <summary>
        /// Only a getter callback exists for this property, so Java can ask a managed override for
        /// the value but cannot set it through managed code.
        /// </summary>
        private static IntPtr n_GetFormattedAddress(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.FormattedAddress);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Read-only: there is no set accessor and no setFormattedAddress registration, so
        /// assigning this property from C# does not compile. The value comes from the Java getter.
        /// </summary>
        public virtual unsafe string FormattedAddress
        {
            [Android.Runtime.Register("getFormattedAddress", "()Ljava/lang/String;", "GetGetFormattedAddressHandler")]
            get {
                try {
                    // Same no-argument Java call as the other getters.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormattedAddress.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getHouseNumber.
        /// </summary>
        static Delegate cb_getHouseNumber;

        #pragma warning disable 0169
        static Delegate GetGetHouseNumberHandler()
        {
            if (cb_getHouseNumber == null)
                cb_getHouseNumber = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetHouseNumber);
            return cb_getHouseNumber;
        }

        /// <summary>
        /// Returns the managed HouseNumber to Java as a new string reference.
        /// </summary>
        private static IntPtr n_GetHouseNumber(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.HouseNumber);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setHouseNumber.
        /// </summary>
        static Delegate cb_setHouseNumber_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetHouseNumber_Ljava_lang_String_Handler()
        {
            if (cb_setHouseNumber_Ljava_lang_String_ == null)
                cb_setHouseNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetHouseNumber_Ljava_lang_String_);
            return cb_setHouseNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java string without taking over native_houseNumber, then assigns the
        /// managed property.
        /// </summary>
        private static void n_SetHouseNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_houseNumber)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string houseNumber = Android.Runtime.JNIEnv.GetString(native_houseNumber, JniHandleOwnership.DoNotTransfer);
            __this.HouseNumber = houseNumber;
        }
        #pragma warning restore 0169

        /// <summary>
        /// HouseNumber is a string on both sides, so any text the Java object accepts passes
        /// through unchanged.
        /// </summary>
        public virtual unsafe string HouseNumber
        {
            [Android.Runtime.Register("getHouseNumber", "()Ljava/lang/String;", "GetGetHouseNumberHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getHouseNumber.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setHouseNumber", "(Ljava/lang/String;)V", "GetSetHouseNumber_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Invokes setHouseNumber with the one-slot argument buffer.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setHouseNumber.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getId.
        /// </summary>
        static Delegate cb_getId;

        #pragma warning disable 0169
        static Delegate GetGetIdHandler()
        {
            if (cb_getId == null)
                cb_getId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetId);
            return cb_getId;
        }

        /// <summary>
        /// Java-to-managed getter path for Id.
        /// </summary>
        private static IntPtr n_GetId(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Id);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setId.
        /// </summary>
        static Delegate cb_setId_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetId_Ljava_lang_String_Handler()
        {
            if (cb_setId_Ljava_lang_String_ == null)
                cb_setId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetId_Ljava_lang_String_);
            return cb_setId_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming identifier text and assigns it to the managed property.
        /// </summary>
        private static void n_SetId_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_id)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string id = Android.Runtime.JNIEnv.GetString(native_id, JniHandleOwnership.DoNotTransfer);
            __this.Id = id;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Id is carried as a string, and this wrapper does no parsing or validation of its
        /// content.
        /// </summary>
        public virtual unsafe string Id
        {
            [Android.Runtime.Register("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getId.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setId", "(Ljava/lang/String;)V", "GetSetId_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the new Id text to the Java object.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setId.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getLatitude.
        /// </summary>
        static Delegate cb_getLatitude;

        #pragma warning disable 0169
        static Delegate GetGetLatitudeHandler()
        {
            if (cb_getLatitude == null)
                cb_getLatitude = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLatitude);
            return cb_getLatitude;
        }

        /// <summary>
        /// Returns the managed Latitude text to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetLatitude(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Latitude);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setLatitude.
        /// </summary>
        static Delegate cb_setLatitude_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetLatitude_Ljava_lang_String_Handler()
        {
            if (cb_setLatitude_Ljava_lang_String_ == null)
                cb_setLatitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLatitude_Ljava_lang_String_);
            return cb_setLatitude_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java text and assigns it; no conversion to a number happens here.
        /// </summary>
        private static void n_SetLatitude_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_latitude)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string latitude = Android.Runtime.JNIEnv.GetString(native_latitude, JniHandleOwnership.DoNotTransfer);
            __this.Latitude = latitude;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Latitude is a string property, not a floating-point value. Whatever text is stored on
        /// the Java side comes back as is, and conversions are left to callers.
        /// </summary>
        public virtual unsafe string Latitude
        {
            [Android.Runtime.Register("getLatitude", "()Ljava/lang/String;", "GetGetLatitudeHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLatitude.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setLatitude", "(Ljava/lang/String;)V", "GetSetLatitude_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Passes the latitude text as the single java.lang.String argument.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLatitude.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getLongitude.
        /// </summary>
        static Delegate cb_getLongitude;

        #pragma warning disable 0169
        static Delegate GetGetLongitudeHandler()
        {
            if (cb_getLongitude == null)
                cb_getLongitude = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetLongitude);
            return cb_getLongitude;
        }

        /// <summary>
        /// Java-to-managed getter path for Longitude, mirroring Latitude.
        /// </summary>
        private static IntPtr n_GetLongitude(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Longitude);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setLongitude.
        /// </summary>
        static Delegate cb_setLongitude_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetLongitude_Ljava_lang_String_Handler()
        {
            if (cb_setLongitude_Ljava_lang_String_ == null)
                cb_setLongitude_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetLongitude_Ljava_lang_String_);
            return cb_setLongitude_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming text without taking ownership of native_longitude.
        /// </summary>
        private static void n_SetLongitude_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_longitude)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string longitude = Android.Runtime.JNIEnv.GetString(native_longitude, JniHandleOwnership.DoNotTransfer);
            __this.Longitude = longitude;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Longitude, like Latitude, stays text across the boundary.
        /// </summary>
        public virtual unsafe string Longitude
        {
            [Android.Runtime.Register("getLongitude", "()Ljava/lang/String;", "GetGetLongitudeHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getLongitude.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setLongitude", "(Ljava/lang/String;)V", "GetSetLongitude_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the longitude text to setLongitude.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setLongitude.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getName1.
        /// </summary>
        static Delegate cb_getName1;

        #pragma warning disable 0169
        static Delegate GetGetName1Handler()
        {
            if (cb_getName1 == null)
                cb_getName1 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetName1);
            return cb_getName1;
        }

        /// <summary>
        /// Returns the managed Name1 value to Java.
        /// </summary>
        private static IntPtr n_GetName1(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Name1);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setName1.
        /// </summary>
        static Delegate cb_setName1_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetName1_Ljava_lang_String_Handler()
        {
            if (cb_setName1_Ljava_lang_String_ == null)
                cb_setName1_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetName1_Ljava_lang_String_);
            return cb_setName1_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string and assigns it to the managed Name1 property.
        /// </summary>
        private static void n_SetName1_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name1)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name1 = Android.Runtime.JNIEnv.GetString(native_name1, JniHandleOwnership.DoNotTransfer);
            __this.Name1 = name1;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Name1 and Name2 are two separate Java fields with their own getter and setter pairs;
        /// nothing here joins them together.
        /// </summary>
        public virtual unsafe string Name1
        {
            [Android.Runtime.Register("getName1", "()Ljava/lang/String;", "GetGetName1Handler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName1.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setName1", "(Ljava/lang/String;)V", "GetSetName1_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Invokes setName1 with the single string argument.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setName1.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getName2.
        /// </summary>
        static Delegate cb_getName2;

        #pragma warning disable 0169
        static Delegate GetGetName2Handler()
        {
            if (cb_getName2 == null)
                cb_getName2 = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetName2);
            return cb_getName2;
        }

        /// <summary>
        /// Returns the managed Name2 value to Java as a new local reference.
        /// </summary>
        private static IntPtr n_GetName2(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Name2);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setName2.
        /// </summary>
        static Delegate cb_setName2_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetName2_Ljava_lang_String_Handler()
        {
            if (cb_setName2_Ljava_lang_String_ == null)
                cb_setName2_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetName2_Ljava_lang_String_);
            return cb_setName2_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java text without taking over the caller's reference, then assigns
        /// it.
        /// </summary>
        private static void n_SetName2_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_name2)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name2 = Android.Runtime.JNIEnv.GetString(native_name2, JniHandleOwnership.DoNotTransfer);
            __this.Name2 = name2;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Same pattern as Name1, with separate Java methods and callback caches.
        /// </summary>
        public virtual unsafe string Name2
        {
            [Android.Runtime.Register("getName2", "()Ljava/lang/String;", "GetGetName2Handler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName2.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setName2", "(Ljava/lang/String;)V", "GetSetName2_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the value to setName2 on the wrapped object.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setName2.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getPostalCode.
        /// </summary>
        static Delegate cb_getPostalCode;

        #pragma warning disable 0169
        static Delegate GetGetPostalCodeHandler()
        {
            if (cb_getPostalCode == null)
                cb_getPostalCode = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetPostalCode);
            return cb_getPostalCode;
        }

        /// <summary>
        /// Java-to-managed getter path for PostalCode.
        /// </summary>
        private static IntPtr n_GetPostalCode(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.PostalCode);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setPostalCode.
        /// </summary>
        static Delegate cb_setPostalCode_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetPostalCode_Ljava_lang_String_Handler()
        {
            if (cb_setPostalCode_Ljava_lang_String_ == null)
                cb_setPostalCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetPostalCode_Ljava_lang_String_);
            return cb_setPostalCode_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java string and assigns it to the managed property.
        /// </summary>
        private static void n_SetPostalCode_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_postalCode)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string postalCode = Android.Runtime.JNIEnv.GetString(native_postalCode, JniHandleOwnership.DoNotTransfer);
            __this.PostalCode = postalCode;
        }
        #pragma warning restore 0169

        /// <summary>
        /// PostalCode is text, so leading zeros or letters survive the round trip unchanged.
        /// </summary>
        public virtual unsafe string PostalCode
        {
            [Android.Runtime.Register("getPostalCode", "()Ljava/lang/String;", "GetGetPostalCodeHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getPostalCode.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setPostalCode", "(Ljava/lang/String;)V", "GetSetPostalCode_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the postal code text to setPostalCode.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setPostalCode.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getRadius.
        /// </summary>
        static Delegate cb_getRadius;

        #pragma warning disable 0169
        static Delegate GetGetRadiusHandler()
        {
            if (cb_getRadius == null)
                cb_getRadius = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetRadius);
            return cb_getRadius;
        }

        /// <summary>
        /// Returns the managed Radius text to Java.
        /// </summary>
        private static IntPtr n_GetRadius(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Radius);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setRadius.
        /// </summary>
        static Delegate cb_setRadius_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetRadius_Ljava_lang_String_Handler()
        {
            if (cb_setRadius_Ljava_lang_String_ == null)
                cb_setRadius_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetRadius_Ljava_lang_String_);
            return cb_setRadius_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java text and assigns it; no numeric parsing happens here.
        /// </summary>
        private static void n_SetRadius_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_radius)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string radius = Android.Runtime.JNIEnv.GetString(native_radius, JniHandleOwnership.DoNotTransfer);
            __this.Radius = radius;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Radius is a string property like Distance; any unit or number format lives in the text
        /// itself.
        /// </summary>
        public virtual unsafe string Radius
        {
            [Android.Runtime.Register("getRadius", "()Ljava/lang/String;", "GetGetRadiusHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRadius.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setRadius", "(Ljava/lang/String;)V", "GetSetRadius_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the radius text to setRadius.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setRadius.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getStreet.
        /// </summary>
        static Delegate cb_getStreet;

        #pragma warning disable 0169
        static Delegate GetGetStreetHandler()
        {
            if (cb_getStreet == null)
                cb_getStreet = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetStreet);
            return cb_getStreet;
        }

        /// <summary>
        /// Java-to-managed getter path for Street.
        /// </summary>
        private static IntPtr n_GetStreet(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Street);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setStreet.
        /// </summary>
        static Delegate cb_setStreet_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetStreet_Ljava_lang_String_Handler()
        {
            if (cb_setStreet_Ljava_lang_String_ == null)
                cb_setStreet_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetStreet_Ljava_lang_String_);
            return cb_setStreet_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming string without taking over native_street.
        /// </summary>
        private static void n_SetStreet_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_street)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string street = Android.Runtime.JNIEnv.GetString(native_street, JniHandleOwnership.DoNotTransfer);
            __this.Street = street;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Street uses the same one-call-per-access pattern as the other address fields.
        /// </summary>
        public virtual unsafe string Street
        {
            [Android.Runtime.Register("getStreet", "()Ljava/lang/String;", "GetGetStreetHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStreet.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setStreet", "(Ljava/lang/String;)V", "GetSetStreet_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Invokes setStreet with the one-slot argument buffer.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setStreet.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getTelNumber.
        /// </summary>
        static Delegate cb_getTelNumber;

        #pragma warning disable 0169
        static Delegate GetGetTelNumberHandler()
        {
            if (cb_getTelNumber == null)
                cb_getTelNumber = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetTelNumber);
            return cb_getTelNumber;
        }

        /// <summary>
        /// Returns the managed TelNumber text to Java.
        /// </summary>
        private static IntPtr n_GetTelNumber(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.TelNumber);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setTelNumber.
        /// </summary>
        static Delegate cb_setTelNumber_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetTelNumber_Ljava_lang_String_Handler()
        {
            if (cb_setTelNumber_Ljava_lang_String_ == null)
                cb_setTelNumber_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetTelNumber_Ljava_lang_String_);
            return cb_setTelNumber_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the Java text and assigns it to the managed property.
        /// </summary>
        private static void n_SetTelNumber_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_telNumber)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string telNumber = Android.Runtime.JNIEnv.GetString(native_telNumber, JniHandleOwnership.DoNotTransfer);
            __this.TelNumber = telNumber;
        }
        #pragma warning restore 0169

        /// <summary>
        /// TelNumber is carried as text, so any formatting characters stored on the Java side are
        /// kept.
        /// </summary>
        public virtual unsafe string TelNumber
        {
            [Android.Runtime.Register("getTelNumber", "()Ljava/lang/String;", "GetGetTelNumberHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getTelNumber.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setTelNumber", "(Ljava/lang/String;)V", "GetSetTelNumber_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the number text to setTelNumber.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setTelNumber.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for Java's getWebsite.
        /// </summary>
        static Delegate cb_getWebsite;

        #pragma warning disable 0169
        static Delegate GetGetWebsiteHandler()
        {
            if (cb_getWebsite == null)
                cb_getWebsite = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetWebsite);
            return cb_getWebsite;
        }

        /// <summary>
        /// Java-to-managed getter path for Website.
        /// </summary>
        private static IntPtr n_GetWebsite(IntPtr jnienv, IntPtr native__this)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return Android.Runtime.JNIEnv.NewString(__this.Website);
        }
        #pragma warning restore 0169

        /// <summary>
        /// Delegate cache for Java's setWebsite.
        /// </summary>
        static Delegate cb_setWebsite_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetSetWebsite_Ljava_lang_String_Handler()
        {
            if (cb_setWebsite_Ljava_lang_String_ == null)
                cb_setWebsite_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetWebsite_Ljava_lang_String_);
            return cb_setWebsite_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies the incoming Java text and assigns it.
        /// </summary>
        private static void n_SetWebsite_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_website)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string website = Android.Runtime.JNIEnv.GetString(native_website, JniHandleOwnership.DoNotTransfer);
            __this.Website = website;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Website is a plain string; no parsing into a URI happens here.
        /// </summary>
        public virtual unsafe string Website
        {
            [Android.Runtime.Register("getWebsite", "()Ljava/lang/String;", "GetGetWebsiteHandler")]
            get {
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getWebsite.()Ljava/lang/String;", this, null);
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
            [Android.Runtime.Register("setWebsite", "(Ljava/lang/String;)V", "GetSetWebsite_Ljava_lang_String_Handler")]
            set {
                IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
                    try {
                        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                        __args [0] = new JniArgumentValue (native_value);
                        // Sends the website text to setWebsite.
                        _members.InstanceMethods.InvokeVirtualVoidMethod ("setWebsite.(Ljava/lang/String;)V", this, __args);
                    } finally {
                        Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
            }
        }

        /// <summary>
        /// Delegate cache for the only member in this class that both takes an argument and returns
        /// a value, so it uses a different delegate type from the property callbacks.
        /// </summary>
        static Delegate cb_getFormattedDistance_Ljava_lang_String_;

        #pragma warning disable 0169
        static Delegate GetGetFormattedDistance_Ljava_lang_String_Handler()
        {
            // Built on the first connector call and reused afterwards.
            if (cb_getFormattedDistance_Ljava_lang_String_ == null)
                cb_getFormattedDistance_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_GetFormattedDistance_Ljava_lang_String_);
            return cb_getFormattedDistance_Ljava_lang_String_;
        }

        /// <summary>
        /// Runs when Java calls getFormattedDistance on an object whose managed peer overrides
        /// GetFormattedDistance; native_distanceText is the caller's argument.
        /// </summary>
        private static IntPtr n_GetFormattedDistance_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_distanceText)
        {
            Doctor __this = Java.Lang.Object.GetObject<Doctor>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Copies the argument text; the caller keeps ownership of native_distanceText.
            string distanceText = Android.Runtime.JNIEnv.GetString(native_distanceText, JniHandleOwnership.DoNotTransfer);
            // Calls the virtual managed method and wraps its result as a new Java string that is
            // returned to the Java caller.
            IntPtr __ret = Android.Runtime.JNIEnv.NewString(__this.GetFormattedDistance(distanceText));
            return __ret;
        }
        #pragma warning restore 0169

        /// <summary>
        /// Descriptor (Ljava/lang/String;)Ljava/lang/String; means one java.lang.String parameter
        /// and a java.lang.String result, unlike the no-argument property getters.
        /// </summary>
        [Android.Runtime.Register("getFormattedDistance", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetFormattedDistance_Ljava_lang_String_Handler")]
        public virtual unsafe string GetFormattedDistance(string distanceText)
        {
            // Outgoing direction: the argument becomes a local reference first, then the call is
            // made, then the reference is deleted in finally.
            IntPtr native_distanceText = Android.Runtime.JNIEnv.NewString (distanceText);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_distanceText);
                // Here __args is passed in place of the null used by the property getters. The
                // same virtual or non-virtual choice applies for managed subclasses.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getFormattedDistance.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
                // TransferLocalRef gives the result reference to GetString, which releases it
                // after copying the text.
                return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Deletes only the argument reference. For example, GetFormattedDistance("3.2")
                // creates one local reference for "3.2" and receives one for the result, and both
                // are released before the method returns.
                Android.Runtime.JNIEnv.DeleteLocalRef (native_distanceText);
            }
        }
    }
}
