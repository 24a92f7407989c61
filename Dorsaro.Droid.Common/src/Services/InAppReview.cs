/*
 * Asks Google Play for an in-app review in two asynchronous steps. RequestReview starts a
 * review-flow request. When that request succeeds, the listener reads the ReviewInfo and launches
 * the review flow on the current activity, using the same manager it was given. A failed request,
 * a missing activity or a null result ends silently, and the flow's own completion is ignored.
 */
using System;
using Android.OS;
using Android.Util;
using CommonCore;
using Xamarin.Google.Android.Play.Core.Tasks;

namespace Dorsaro.Droid.Common.Services
{
    public class InAppReview : ICommonStoreApplicationReview
    {
        public void RequestReview()
        {
            // The manager is built from the application context of the current activity and is
            // passed to the listener so that the flow is launched through the same instance.
            var manager = Xamarin.Google.Android.Play.Core.Review.ReviewManagerFactory.Create(VApplicationServices.CurrentActivity?.ApplicationContext);
            var request = manager.RequestReviewFlow();
            request.AddOnCompleteListener(new InAppReviewRequestCompleteL(manager));
        }

        private class InAppReviewRequestCompleteL : Java.Lang.Object, IOnCompleteListener
        {
            private Xamarin.Google.Android.Play.Core.Review.IReviewManager _manager;

            public InAppReviewRequestCompleteL(Xamarin.Google.Android.Play.Core.Review.IReviewManager manager)
            {
                this._manager = manager;
            }

            /// <summary>
            /// Task here is the Play Core task type, not System.Threading.Tasks.Task. An
            /// unsuccessful request does nothing.
            /// </summary>
            public void OnComplete(Task task)
            {
                if (task.IsSuccessful)
                {
                    try
                    {
                        // GetResult is given the Java class so the result can be cast to
                        // ReviewInfo. Any exception raised here is only logged.
                        var reviewInfo = (Xamarin.Google.Android.Play.Core.Review.ReviewInfo)task.GetResult(Java.Lang.Class.FromType(typeof(Xamarin.Google.Android.Play.Core.Review.ReviewInfo)));

                        if (reviewInfo != null && VApplicationServices.CurrentActivity != null)
                        {
                            Task flow = _manager.LaunchReviewFlow(VApplicationServices.CurrentActivity, reviewInfo);
                            flow.AddOnCompleteListener(new FlowCompleteListener());
                        }
                    }
                    catch (Exception e)
                    {
                        Log.Error("Review", e.Message);
                    }
                }
            }

            private class FlowCompleteListener : Java.Lang.Object, IOnCompleteListener
            {
                /// <summary>
                /// Nothing is done when the review flow finishes, whatever its outcome.
                /// </summary>
                public void OnComplete(Task p0)
                {

                }
            }


        }
    }
}
