/*
 * Counts down the inactivity time on a timer thread. When the time is up, TimeIsUpPreState is
 * raised first (the session is marked as ended), then TimeIsUp (logout and the way home), both
 * on the main thread. Starting again restarts the countdown; stopping cancels it.
 */
using System;
using System.Timers;
using CommonCore.Services.Interface;

namespace Dorsaro.Droid.Common.Services
{
    public class DroidNativeTimerService : ICommonNativeTimerService
    {
        private readonly Timer _timer;

        public event EventHandler TimeIsUp;

        public event EventHandler TimeIsUpPreState;

        public DroidNativeTimerService()
        {
            _timer = new Timer();
            _timer.AutoReset = false;
            _timer.Elapsed += TimerElapsed;
        }

        public void StartTimer(int time)
        {
            _timer.Stop();
            _timer.Interval = time;
            _timer.Start();
        }

        public void StopTimer()
        {
            _timer.Stop();
        }

        private void TimerElapsed(object sender, ElapsedEventArgs e)
        {
            VApplicationServices.MainHandler?.Post(() =>
            {
                TimeIsUpPreState?.Invoke(this, EventArgs.Empty);
                TimeIsUp?.Invoke(this, EventArgs.Empty);
            });
        }
    }
}
