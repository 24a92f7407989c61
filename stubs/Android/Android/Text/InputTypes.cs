// Stand-in for the Android platform (Android.Text): nothing here has Android.
using System;

namespace Android.Text
{
    [Flags]
    public enum InputTypes
    {
        ClassText = 1,
        TextVariationPassword = 128,
        TextVariationVisiblePassword = 144,
    }
}
