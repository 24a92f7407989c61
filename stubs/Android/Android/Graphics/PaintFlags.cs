// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
using System;

namespace Android.Graphics
{
    [Flags]
    public enum PaintFlags
    {
        UnderlineText = 8,
    }
}
