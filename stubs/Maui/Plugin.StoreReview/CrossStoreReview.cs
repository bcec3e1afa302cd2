// Stand-in for the Plugin.StoreReview package (see README): the app's files import it and call
// nothing in it yet. This device has no app store, so a review is not supported here.
namespace Plugin.StoreReview;

public static class CrossStoreReview
{
    public static bool IsSupported => false;
}
