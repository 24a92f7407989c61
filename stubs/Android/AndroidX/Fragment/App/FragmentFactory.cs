// Stand-in for AndroidX Fragment (AndroidX.Fragment.App): nothing here has Android.
using System;

namespace AndroidX.Fragment.App
{
    /// <summary>Makes a fragment from its Java class name with the class's public no-argument constructor.</summary>
    public class FragmentFactory : Java.Lang.Object
    {
        public virtual Fragment Instantiate(Java.Lang.ClassLoader classLoader, string className)
        {
            return (Fragment)Activator.CreateInstance(classLoader.FindType(className));
        }
    }
}
