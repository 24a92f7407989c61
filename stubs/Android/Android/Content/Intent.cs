// Stand-in for the Android platform (Android.Content): nothing here has Android.
using System;
using System.Collections.Generic;
using Android.App;

namespace Android.Content
{
    public class Intent : Java.Lang.Object, Android.OS.IParcelable
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionDial = "android.intent.action.DIAL";
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraStream = "android.intent.extra.STREAM";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        private readonly Dictionary<string, string> _extras = new Dictionary<string, string>();
        /// <summary>
        /// String and parcelable extras are kept in separate dictionaries, so one name can hold one
        /// of each; on Android a new extra replaces any value under that name.
        /// </summary>
        private readonly Dictionary<string, Android.OS.IParcelable> _parcelableExtras = new Dictionary<string, Android.OS.IParcelable>();

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        /// <summary>An explicit intent for the activity class <paramref name="type"/> of this app.</summary>
        public Intent(Context packageContext, Type type)
        {
            // packageContext is ignored and the component is kept as the CLR type, where Android
            // stores it as the package name plus class name.
            ComponentType = type;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; private set; }

        public string Package { get; private set; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; set; }

        internal Type ComponentType { get; }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent SetData(Android.Net.Uri data)
        {
            // Android's SetData also clears any type set by SetType, and SetType clears the data;
            // here each leaves the other unchanged.
            Data = data;
            return this;
        }

        public Intent SetPackage(string packageName)
        {
            Package = packageName;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, Android.OS.IParcelable value)
        {
            _parcelableExtras[name] = value;
            return this;
        }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        /// <summary>An intent that lets the user pick the app to handle target.</summary>
        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.PutExtra(ExtraIntent, target);
            chooser.PutExtra(ExtraTitle, title);
            return chooser;
        }

        public string GetStringExtra(string name)
        {
            return _extras.TryGetValue(name, out var value) ? value : null;
        }

        public override string ToString()
        {
            var parts = new List<string>();
            if (Action != null)
                parts.Add("act=" + Action);
            if (Data != null)
                parts.Add("dat=" + Data);
            if (Package != null)
                parts.Add("pkg=" + Package);
            if (ComponentType != null)
                parts.Add("cmp=" + ComponentType.Name);
            if (Flags != 0)
                parts.Add("flg=0x" + ((int)Flags).ToString("x"));
            return "Intent { " + string.Join(" ", parts) + " }";
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 0x8000,
        LaunchedFromHistory = 0x100000,
        ClearTop = 0x4000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
    }

    public class ActivityNotFoundException : Java.Lang.Exception
    {
        public ActivityNotFoundException(string message)
            : base(message)
        {
        }
    }
}
