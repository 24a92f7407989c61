/*
 * Shows a goodbye screen that returns to home by itself. The timer is created in the constructor
 * and started when the screen is shown. After 1700 ms its handler asks navigation for home and
 * stops the timer. Leaving the screen also stops the timer, so no return happens once the screen
 * is gone.
 */
using CommonCore.ViewModels.Implementation;
using MvvmCross;
using System.Timers;
using Microsoft.Extensions.Logging;

namespace CommonCore
{
    public class CommonGoodByeViewModel : CommonEmptyScreenViewModel, CommonCore.ViewModels.Interface.ICommonGoodByeViewModel
    {
        private Timer _goBackToLoginTimer;

        public virtual bool CanGoBack => false;

        public CommonGoodByeViewModel()
        {
            _goBackToLoginTimer = new Timer(1700);
            _goBackToLoginTimer.Elapsed += Timer_Elapsed;
        }

        public override void OnNavigatedTo()
        {
            base.OnNavigatedTo();

            // AutoReset would fire again every 1700 ms, but Timer_Elapsed stops the timer after
            // its first run. The handler runs on a thread-pool thread.
            _goBackToLoginTimer.AutoReset = true;
            _goBackToLoginTimer.Enabled = true;
            _goBackToLoginTimer.Start();
        }

        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var navService = MvvmCross.Mvx.IoCProvider.Resolve<CommonCore.Services.Interface.ICommonNavigationService>();
            navService.SkipGoHome(false);
            navService.GoHome();

            _goBackToLoginTimer.Stop();
        }

        public override void OnNavigatedFrom()
        {
            _goBackToLoginTimer.Stop();
        }
    }
}
