// Stand-in for Google Play Core in-app review (Xamarin.Google.Android.Play.Core.Review): nothing here has Android.
// The stand-in device has no Play Store, so a review flow can't be requested.
using Android.App;
using Android.Content;
using Android.Runtime;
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
            return CompletedTask.FromException(new Java.Lang.Exception("Review Error Code: -1: the Play Store app is not installed"));
        }

        public Task LaunchReviewFlow(Activity activity, ReviewInfo reviewInfo)
        {
            return CompletedTask.FromException(new Java.Lang.Exception("Review Error Code: -1: the Play Store app is not installed"));
        }
    }
}
