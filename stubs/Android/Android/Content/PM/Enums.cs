// Stand-in for the Android platform (Android.Content.PM): nothing here has Android.
using System;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Portrait = 1,
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
    }

    [Flags]
    public enum PackageInfoFlags : long
    {
        MatchDefaultOnly = 65536,
    }
}
