// Stand-in for the Android platform (Android.Graphics): nothing here has Android.
namespace Android.Graphics
{
    public partial class PorterDuff : Java.Lang.Object
    {
        /// <summary>How a tint is blended; only kept by the views that are given one.</summary>
        public sealed class Mode : Java.Lang.Enum
        {
            private Mode()
                : base(System.IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
            }

            public static Mode Add { get; } = new Mode();

            public static Mode SrcIn { get; } = new Mode();
        }
    }
}
