// Stand-in for the Plugin.StoreReview package (see README). This device has no app store, so a
// review is not supported here: asking for one fails.
namespace Plugin.StoreReview;

public static class CrossStoreReview
{
    public static bool IsSupported => false;

    public static IStoreReview Current { get; } = new StoreReviewImplementation();

    sealed class StoreReviewImplementation : IStoreReview
    {
        public Task RequestReview(bool testMode) => throw new NotSupportedException("This device has no app store.");
    }
}

public interface IStoreReview
{
    Task RequestReview(bool testMode);
}
