/*
 * Contract for hearing when the app's activity comes back to the front (e.g. after the system
 * settings the app opened).
 */
using System;

namespace Dorsaro.Droid.Common.Services
{
    public interface IActivityMonitoredState
    {
        event EventHandler OnActivityResumed;

        void ActivityResumed();
    }
}
