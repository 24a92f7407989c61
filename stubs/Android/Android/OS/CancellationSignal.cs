// Stand-in for the Android platform (Android.OS): nothing here has Android.

namespace Android.OS
{
    public class CancellationSignal : Java.Lang.Object
    {
        public bool IsCanceled { get; private set; }

        public void Cancel()
        {
            IsCanceled = true;
        }
    }
}
