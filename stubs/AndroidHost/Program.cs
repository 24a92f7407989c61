// Stand-in for the Android host: launches the patients app and keeps it running until Ctrl+C.
using System;
using System.Reflection;
using System.Threading;

namespace AndroidHost
{
    public static class Program
    {
        public static void Main()
        {
            AndroidLauncher.Launch(Assembly.Load("Dorsaro.Droid.Patients"));

            using var stop = new ManualResetEventSlim();
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            stop.Wait();
        }
    }
}
