// Stand-in for the Android platform (Android.Util): nothing here has Android.
// Log lines go to the console in logcat's form: time, level letter, tag and message.
using System;

namespace Android.Util
{
    public sealed class Log : Java.Lang.Object
    {
        private static readonly object _lock = new object();

        public static int Verbose(string tag, string msg) => Write('V', tag, msg);

        public static int Debug(string tag, string msg) => Write('D', tag, msg);

        public static int Info(string tag, string msg) => Write('I', tag, msg);

        public static int Warn(string tag, string msg) => Write('W', tag, msg);

        public static int Error(string tag, string msg) => Write('E', tag, msg);

        public static int Error(string tag, string format, params object[] args) => Write('E', tag, string.Format(format, args));

        private static int Write(char priority, string tag, string msg)
        {
            var line = $"{DateTime.Now:MM-dd HH:mm:ss.fff} {priority}/{tag}: {msg}";
            lock (_lock)
            {
                Console.WriteLine(line);
            }
            return line.Length;
        }
    }
}
