/*
 * A managed wrapper for a Java map class, built on HashMap, that forwards each call to the
 * matching Java method through JNI. Going one way, GetKey, both Put overloads and PutAll pack
 * their arguments into JNI argument arrays and call the Java method by name and signature through
 * the shared _members table. Going the other way, each Get*Handler method builds a delegate to a
 * static n_* callback the first time it is asked for, and caches it. Java uses that callback to
 * reach a managed override and turns the raw handles back into managed objects first. The Register
 * attributes link each pair of Java method and handler.
 */
using System;
using Android.Runtime;
using System.Collections;
using System.Collections.Generic;
using Java.Interop;
using Java.Lang;
using Android.Graphics;
using Java.Util;

namespace Com.Google.Maps.Android.Data.Geojson
{
    /// <summary>
    /// Binds this type to the named Java class; DoNotGenerateAcw means no Java callable wrapper is
    /// emitted for it, and JavaTypeParameters records the class's single Java type parameter K.
    /// </summary>
    [Register("com/google/maps/android/data/geojson/BiMultiMap", DoNotGenerateAcw = true)]
    [JavaTypeParameters(new string[] { "K" })]
    public class BiMultiMap : HashMap
    {
        // Used by the runtime to wrap an existing Java instance; transfer decides whether this
        // wrapper takes over the given JNI reference.
        protected BiMultiMap(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        // Cached delegate for the getKey callback; it stays null until
        // GetGetKey_Ljava_lang_Object_Handler first runs.
        static Delegate cb_getKey_Ljava_lang_Object_;
#pragma warning disable 0649
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }
#pragma warning restore 0649

        // Hides the inherited class_ref so code using this type gets the handle of this Java
        // class, not HashMap's.
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        static Delegate GetGetKey_Ljava_lang_Object_Handler()
        {
            // Built only once, so later lookups reuse the same delegate.
            if (cb_getKey_Ljava_lang_Object_ == null)
                cb_getKey_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_GetKey_Ljava_lang_Object_);
            return cb_getKey_Ljava_lang_Object_;
        }

        // Java calls this when getKey reaches a managed override; DoNotTransfer leaves Java owning
        // the incoming handles, and the result goes back as a new local reference.
        static IntPtr n_GetKey_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<BiMultiMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var value = GetObject<Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle(__this.GetKey(value));
            return __ret;
        }
        [Register("getKey", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetGetKey_Ljava_lang_Object_Handler")]
        public unsafe virtual Java.Lang.Object GetKey(Java.Lang.Object value)
        {
            try
            {
                var __a = stackalloc JniArgumentValue[1];
                // A null value goes to Java as IntPtr.Zero, which is Java null; otherwise the
                // object's existing handle is passed without a new reference.
                __a[0] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                // Virtual invocation, so an override in a Java subclass still runs.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getKey.(Ljava/lang/Object;)Ljava/lang/Object;", this, __a);
                // TransferLocalRef lets the returned wrapper take over and release the local
                // reference Java handed back.
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps value reachable until the call ends, so its handle cannot be finalized
                // while Java is still using it.
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_put_Ljava_lang_Object_Ljava_lang_Object_;
        static Delegate GetPut_Ljava_lang_Object_Ljava_lang_Object_Handler()
        {
            if (cb_put_Ljava_lang_Object_Ljava_lang_Object_ == null)
                cb_put_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Ljava_lang_Object_Ljava_lang_Object_);
            return cb_put_Ljava_lang_Object_Ljava_lang_Object_;
        }

        static IntPtr n_Put_Ljava_lang_Object_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
        {
            var __this = Java.Lang.Object.GetObject<BiMultiMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = GetObject<Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
            var value = GetObject<Java.Lang.Object>(native_value, JniHandleOwnership.DoNotTransfer);
            // The managed Put result becomes a fresh local reference that is passed back to Java.
            IntPtr __ret = JNIEnv.ToLocalJniHandle(__this.Put(key, value));
            return __ret;
        }

        [Register("put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", "GetPut_Ljava_lang_Object_Ljava_lang_Object_Handler")]
        public unsafe override Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            // Unlike value, key gets its own local reference, which the finally block must delete
            // to avoid leaking JNI local reference slots.
            var native_key = JNIEnv.ToLocalJniHandle(key);
            try
            {
                var __a = stackalloc JniArgumentValue[2];
                __a[0] = new JniArgumentValue(native_key);
                __a[1] = new JniArgumentValue(value == null ? IntPtr.Zero : ((Java.Lang.Object)value).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;", this, __a);
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
                GC.KeepAlive(key);
                GC.KeepAlive(value);
            }
        }

        static Delegate cb_put_Ljava_lang_Object_Ljava_util_Collection_;
        static Delegate GetPut_Ljava_lang_Object_Ljava_util_Collection_Handler()
        {
            if (cb_put_Ljava_lang_Object_Ljava_util_Collection_ == null)
                cb_put_Ljava_lang_Object_Ljava_util_Collection_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_Put_Ljava_lang_Object_Ljava_util_Collection_);
            return cb_put_Ljava_lang_Object_Ljava_util_Collection_;
        }

        static IntPtr n_Put_Ljava_lang_Object_Ljava_util_Collection_(IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_values)
        {
            var __this = Java.Lang.Object.GetObject<BiMultiMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var key = GetObject<Java.Lang.Object>(native_key, JniHandleOwnership.DoNotTransfer);
            // The raw java.util.Collection handle is wrapped as a managed ICollection before it is
            // passed on.
            var values = global::Android.Runtime.JavaCollection.FromJniHandle(native_values, JniHandleOwnership.DoNotTransfer);
            var __ret = JNIEnv.ToLocalJniHandle(__this.Put(key, values));
            return __ret;
        }
        [Register("put", "(Ljava/lang/Object;Ljava/util/Collection;)Ljava/lang/Object;", "GetPut_Ljava_lang_Object_Ljava_util_Collection_Handler")]
        public unsafe virtual Java.Lang.Object Put(Java.Lang.Object key, global::System.Collections.ICollection values)
        {
            var native_key = JNIEnv.ToLocalJniHandle(key);
            // The managed collection is marshalled to a Java collection, which may create a new
            // local reference; like native_key, it is deleted in the finally block.
            var native_values = global::Android.Runtime.JavaCollection.ToLocalJniHandle(values);
            try
            {
                var __a = stackalloc JniArgumentValue[2];
                __a[0] = new JniArgumentValue(native_key);
                __a[1] = new JniArgumentValue(native_values);
                // This uses the Collection signature, so Java picks this overload and not
                // put(Object, Object).
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("put.(Ljava/lang/Object;Ljava/util/Collection;)Ljava/lang/Object;", this, __a);
                return GetObject<Java.Lang.Object>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_key);
                JNIEnv.DeleteLocalRef(native_values);
                GC.KeepAlive(key);
                GC.KeepAlive(values);
            }
        }

        static Delegate cb_putAll_Ljava_util_Map_;
        static Delegate GetPutAll_Ljava_util_Map_Handler()
        {
            if (cb_putAll_Ljava_util_Map_ == null)
                cb_putAll_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_PutAll_Ljava_util_Map_);
            return cb_putAll_Ljava_util_Map_;
        }

        static void n_PutAll_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_map)
        {
            var __this = Java.Lang.Object.GetObject<BiMultiMap>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The incoming java.util.Map is wrapped as an IDictionary; since putAll returns void,
            // nothing is sent back to Java.
            var map = global::Android.Runtime.JavaDictionary.FromJniHandle(native_map, JniHandleOwnership.DoNotTransfer);
            __this.PutAll(map);
        }
        [Register("putAll", "(Ljava/util/Map;)V", "GetPutAll_Ljava_util_Map_Handler")]
        public unsafe override void PutAll(global::System.Collections.IDictionary map)
        {
            // The dictionary is turned into a Java map local reference; the finally block deletes
            // it even when the Java call throws.
            var native_map = global::Android.Runtime.JavaDictionary.ToLocalJniHandle(map);
            try
            {
                var __a = stackalloc JniArgumentValue[1];
                __a[0] = new JniArgumentValue(native_map);
                // Void dispatch; nothing comes back from Java to wrap.
                _members.InstanceMethods.InvokeVirtualVoidMethod("putAll.(Ljava/util/Map;)V", this, __a);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_map);
                GC.KeepAlive(map);
            }
        }
        // Holds the Java class name and managed type that every member above uses to find Java
        // methods; it is a static initializer, so it is ready before any of them runs.
        static readonly JniPeerMembers _members = new XAPeerMembers("com/google/maps/android/data/geojson/BiMultiMap", typeof(BiMultiMap));
    }
}
