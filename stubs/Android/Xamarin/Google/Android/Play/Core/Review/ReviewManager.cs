// Stand-in for Google Play Core in-app review (Xamarin.Google.Android.Play.Core.Review): nothing here has Android.
// The stand-in device has no Play Store: like Play Core's fake review manager, the flow is granted
// and completes without a store and without showing anything; each launched flow is logged.
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Xamarin.Google.Android.Play.Core.Tasks;

namespace Xamarin.Google.Android.Play.Core.Review
{
    public static class ReviewManagerFactory
    {
        public static IReviewManager Create(Context context)
        {
            return new StoreReviewManager();
        }
    }

    public interface IReviewManager : IJavaObject
    {
        Task RequestReviewFlow();

        Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo);
    }

    public class ReviewInfo : Java.Lang.Object
    {
    }

    internal sealed class StoreReviewManager : Java.Lang.Object, IReviewManager
    {
        public Task RequestReviewFlow()
        {
            return CompletedTask.FromResult(new ReviewInfo());
        }

        public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo)
        {
            Log.Info("PlayCore", "review flow launched on " + activity.GetType().Name);
            return CompletedTask.FromResult(null);
        }
    }
}
