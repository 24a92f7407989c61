/*
 * Tells its listeners each time the root activity is resumed. One instance is shared through the
 * container, so listeners and the activity meet on it.
 */
using System;

namespace Dorsaro.Droid.Common.Services
{
    public class ActivityMonitoredState : IActivityMonitoredState
    {
        public event EventHandler OnActivityResumed;

        public void ActivityResumed()
        {
            OnActivityResumed?.Invoke(this, EventArgs.Empty);
        }
    }
}
