// Stand-in for the Android platform (Android.App): nothing here has Android.
// Creating the app's Application starts a new app process: a fresh install with no activities,
// empty preferences and its own files folder.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        private static Application _context;

        public Application()
        {
            Start();
        }

        public Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
            Start();
        }

        /// <summary>The application context of the running app.</summary>
        public static Context Context => _context;

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }

        private void Start()
        {
            _context = this;
            AppProcess.Begin(this);
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Icon { get; set; }

        public string Theme { get; set; }

        public bool MainLauncher { get; set; }

        public Android.Content.PM.ScreenOrientation ScreenOrientation { get; set; }

        public bool NoHistory { get; set; }

        public Android.Content.PM.LaunchMode LaunchMode { get; set; }
    }
}
