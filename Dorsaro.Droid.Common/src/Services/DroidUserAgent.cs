/*
 * Reports the fixed string "Android" as the platform's user-agent property.
 */
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidUserAgent : ICommonUserAgent
    {
        public string GetUserAgentProperty => "Android";
    }
}
