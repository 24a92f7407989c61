// Stand-in for the Android/Java platform (Android.Runtime): nothing here has Android.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        /// <summary>
        /// Wraps a marshal method so Java can register it as a native callback. No Java VM calls
        /// back into managed code here, so nothing can be registered.
        /// </summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            throw new NotSupportedException($"Registering {dlg.Method.Name} as a Java native method needs a Java VM; nothing here has Android.");
        }
    }
}
