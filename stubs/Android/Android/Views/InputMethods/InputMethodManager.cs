// Stand-in for the Android platform (Android.Views.InputMethods): nothing here has Android.
// The stand-in has no soft keyboard: nothing shows one, so there is never one to hide.
using System;
using Android.OS;

namespace Android.Views.InputMethods
{
    public class InputMethodManager : Java.Lang.Object
    {
        internal InputMethodManager()
        {
        }

        /// <summary>False: no soft keyboard is shown for the window.</summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, HideSoftInputFlags flags)
        {
            return false;
        }
    }

    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }
}
