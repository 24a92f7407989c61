/*
 * Reports screens, events and errors to App Center Analytics as events: a screen view is an event
 * named after the screen, and a description goes along as the "Description" property.
 */
using System.Collections.Generic;
using CommonCore.Services.Interface;
using Microsoft.AppCenter.Analytics;

namespace Dorsaro.Droid.Common.Services
{
    public class AnalyticsService : ICommonAnalyticsService
    {
        public void ReportPage(string pageName)
        {
            Analytics.TrackEvent(pageName);
        }

        public void ReportEvent(string eventName)
        {
            Analytics.TrackEvent(eventName);
        }

        public void ReportComplexEvent(string eventName, string description)
        {
            Analytics.TrackEvent(eventName, new Dictionary<string, string> { { "Description", description } });
        }

        public void ReportError(string summary, string description)
        {
            Analytics.TrackEvent(summary, new Dictionary<string, string> { { "Description", description } });
        }
    }
}
