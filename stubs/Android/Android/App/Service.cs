// Stand-in for the Android platform (Android.App): nothing here has Android.
// An app component that runs without a screen; the system starts it (here, nothing does).
using System;
using Android.Content;
using Android.OS;

namespace Android.App
{
    public abstract class Service : ContextWrapper
    {
        public abstract IBinder OnBind(Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }

        public bool Exported { get; set; }
    }
}
