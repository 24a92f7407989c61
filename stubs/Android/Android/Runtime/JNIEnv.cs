// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
// JNIEnv is the door into the Java VM. There is no Java VM here, so every call throws
// NotSupportedException naming what was asked for.
using System;

namespace Android.Runtime
{
    public static unsafe class JNIEnv
    {
        static NotSupportedException NoJava(string call)
        {
            return new NotSupportedException($"JNIEnv.{call} needs a Java VM; nothing here has Android.");
        }

        /// <summary>
        /// The real method begins constructing a Java instance and returns its handle; here the
        /// message carries the class name and signature, while most members below name only the
        /// method.
        /// </summary>
        public static IntPtr StartCreateInstance(string jniClassName, string signature) => throw NoJava($"StartCreateInstance({jniClassName}, {signature})");

        public static void FinishCreateInstance(IntPtr instance, string signature) => throw NoJava($"FinishCreateInstance({signature})");

        public static IntPtr GetObjectClass(IntPtr jobject) => throw NoJava(nameof(GetObjectClass));

        public static string GetClassNameFromInstance(IntPtr jobject) => throw NoJava(nameof(GetClassNameFromInstance));

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => throw NoJava(nameof(IsInstanceOf));

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => throw NoJava($"GetMethodID({name}, {signature})");

        public static IntPtr NewGlobalRef(IntPtr jobject) => throw NoJava(nameof(NewGlobalRef));

        public static void DeleteLocalRef(IntPtr jobject) => throw NoJava(nameof(DeleteLocalRef));

        public static void DeleteGlobalRef(IntPtr jobject) => throw NoJava(nameof(DeleteGlobalRef));

        public static IntPtr ToLocalJniHandle(IJavaObject value) => throw NoJava(nameof(ToLocalJniHandle));

        public static IntPtr NewString(string text) => throw NoJava(nameof(NewString));

        public static string GetString(IntPtr value, JniHandleOwnership transfer) => throw NoJava(nameof(GetString));

        public static IntPtr NewArray<T>(T[] array) => throw NoJava(nameof(NewArray));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => throw NoJava(nameof(GetArray));

        public static void CopyArray<T>(IntPtr src, T[] dest) => throw NoJava(nameof(CopyArray));

        public static void CopyArray<T>(T[] src, IntPtr dest) => throw NoJava(nameof(CopyArray));

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => throw NoJava(nameof(CallVoidMethod));

        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJava(nameof(CallVoidMethod));

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => throw NoJava(nameof(CallBooleanMethod));

        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJava(nameof(CallBooleanMethod));

        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJava(nameof(CallIntMethod));

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => throw NoJava(nameof(CallObjectMethod));

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => throw NoJava(nameof(CallObjectMethod));

        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => throw NoJava(nameof(CallNonvirtualObjectMethod));
    }
}
