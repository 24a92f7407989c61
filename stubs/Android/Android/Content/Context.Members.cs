// Stand-in for the Android platform (Android.Content): nothing here has Android.
// Every context of the app answers from the one app process: its package, files, preferences
// and system services.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public abstract partial class Context
    {
        public const string InputMethodService = "input_method";
        public const string LocationService = "location";
        public const string ConnectivityService = "connectivity";
        public const string PrintService = "print";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => Application.Context;

        public virtual string PackageName => AppProcess.Current.PackageName;

        public virtual PackageManager PackageManager => AppProcess.Current.PackageManager;

        public virtual Resources Resources => AppProcess.Current.Resources;

        public virtual Resources.Theme Theme { get; } = new Resources.Theme();

        public virtual Java.IO.File FilesDir => AppProcess.Current.FilesDir;

        /// <summary>The values the layout element gives to these attributes (attr resource ids), in that order.</summary>
        public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes)
        {
            // Only the layout element's own values are read: the theme, defStyleAttr and
            // defStyleRes are ignored, where Android falls back to them for attributes the element
            // does not set.
            var values = new string[attrs.Length];
            for (var i = 0; i < attrs.Length; i++)
                values[i] = set?.GetAttributeValue(null, Resources.Table.NameOf(attrs[i], "attr"));
            return new TypedArray(values);
        }

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return AppProcess.Current.GetSharedPreferences(name);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return AppProcess.Current.GetSystemService(name);
        }

        public virtual void StartActivity(Intent intent)
        {
            AppProcess.Current.Activities.Start(intent, this as Activity);
        }

        public virtual Permission CheckSelfPermission(string permission)
        {
            return AppProcess.Current.CheckPermission(permission);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }
}
