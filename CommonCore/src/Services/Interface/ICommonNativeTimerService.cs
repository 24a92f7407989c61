/*
 * Contract for a native countdown with start and stop calls and two time-up events.
 */
using System;

namespace CommonCore.Services.Interface
{
    public interface ICommonNativeTimerService
    {
        void StartTimer(int time);

        void StopTimer();

        event EventHandler TimeIsUp;

        event EventHandler TimeIsUpPreState;
    }
}
