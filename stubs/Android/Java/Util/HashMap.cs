// Stand-in for the Android/Java platform (Java.Util): nothing here has Android.
// A bound java.util.HashMap: its methods run in Java, so each throws NotSupportedException.
using System;
using System.Collections;
using Android.Runtime;

namespace Java.Util
{
    public class HashMap : Java.Lang.Object
    {
        protected HashMap(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            throw new NotSupportedException("java.util.HashMap.put needs a Java VM; nothing here has Android.");
        }

        public virtual void PutAll(IDictionary map)
        {
            throw new NotSupportedException("java.util.HashMap.putAll needs a Java VM; nothing here has Android.");
        }
    }
}
