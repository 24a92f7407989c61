// Stand-in for the Android platform (Android.Runtime): nothing here has Android.
using System;

namespace Android.Runtime
{
    /// <summary>Tells the linker to keep a type or member; nothing is linked away here.</summary>
    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class PreserveAttribute : Attribute
    {
        public bool AllMembers { get; set; }

        public bool Conditional { get; set; }
    }
}
