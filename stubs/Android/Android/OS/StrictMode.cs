// Stand-in for the Android platform (Android.OS): nothing here has Android.

namespace Android.OS
{
    /// <summary>The checks the process runs on itself; the stand-in only keeps the policy.</summary>
    public sealed class StrictMode : Java.Lang.Object
    {
        internal static VmPolicy Policy { get; private set; }

        public static void SetVmPolicy(VmPolicy policy)
        {
            Policy = policy;
        }

        public sealed class VmPolicy : Java.Lang.Object
        {
            private VmPolicy()
            {
            }

            public sealed class Builder : Java.Lang.Object
            {
                public VmPolicy Build()
                {
                    return new VmPolicy();
                }
            }
        }
    }
}
