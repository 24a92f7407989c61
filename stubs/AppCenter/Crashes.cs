// Stand-in for the AppCenter crash reporting SDK (not served by NuGet): errors go to the log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? string.Empty : " " + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Console.Error.WriteLine($"[AppCenter.Crashes] {exception?.GetType().Name}: {exception?.Message}{details}");
        }
    }
}
