// Stand-in for the Android platform (Android.Views): nothing here has Android.
using System;

namespace Android.Views
{
    [Flags]
    public enum GravityFlags
    {
        Center = 17,
        Bottom = 80,
    }
}
