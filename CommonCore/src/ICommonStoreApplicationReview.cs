/*
 * Contract with a single call that asks for a store review.
 */
namespace CommonCore
{
    public interface ICommonStoreApplicationReview
    {
        void RequestReview();
    }
}
