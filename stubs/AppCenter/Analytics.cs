// Stand-in for the AppCenter analytics SDK (not served by NuGet): events go to the log.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            var details = properties == null ? string.Empty : " " + string.Join(", ", properties.Select(p => $"{p.Key}={p.Value}"));
            Console.WriteLine($"[AppCenter.Analytics] {name}{details}");
        }
    }
}
