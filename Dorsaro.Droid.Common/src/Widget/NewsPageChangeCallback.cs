/*
 * Reports ViewPager2 movement in the news section to both the app's ICommonAnalyticsService and
 * App Center Analytics, then lets the base class handle each callback.
 */
using AndroidX.ViewPager2.Widget;
using CommonCore.Services.Interface;
using MvvmCross;
using Microsoft.AppCenter.Analytics;

namespace Dorsaro.Droid.Common.Widget
{
    public class NewsPageChangeCallback : ViewPager2.OnPageChangeCallback
    {
        public override void OnPageSelected(int position)
        {
            // The service is looked up from the MvvmCross container on every call. Selection and
            // scroll-state changes share one event name.
            Mvx.IoCProvider.Resolve<ICommonAnalyticsService>()?.ReportEvent("news_section_pager_moved");
            Analytics.TrackEvent("news_section_pager_moved");
            base.OnPageSelected(position);
        }

        public override void OnPageScrollStateChanged(int state)
        {
            Mvx.IoCProvider.Resolve<ICommonAnalyticsService>()?.ReportEvent("news_section_pager_moved");
            Analytics.TrackEvent("news_section_pager_moved");
            base.OnPageScrollStateChanged(state);
        }

        /// <summary>
        /// ViewPager2 calls this repeatedly while a scroll is under way, and each call sends its
        /// own event.
        /// </summary>
        public override void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
        {
            Mvx.IoCProvider.Resolve<ICommonAnalyticsService>()?.ReportEvent("news_section_swiped");
            Analytics.TrackEvent("news_section_swiped");
            base.OnPageScrolled(position, positionOffset, positionOffsetPixels);
        }
    }
}
