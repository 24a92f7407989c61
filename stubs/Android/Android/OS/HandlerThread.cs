// Stand-in for the Android platform (Android.OS): nothing here has Android.
namespace Android.OS
{
    /// <summary>A thread with its own looper, started by Start.</summary>
    public class HandlerThread : Java.Lang.Thread
    {
        private readonly string _name;

        public HandlerThread(string name)
        {
            _name = name;
        }

        public Looper Looper { get; private set; }

        public override void Start()
        {
            Looper ??= new Looper(_name);
        }

        public bool QuitSafely()
        {
            Looper?.QuitSafely();
            return Looper != null;
        }
    }
}
