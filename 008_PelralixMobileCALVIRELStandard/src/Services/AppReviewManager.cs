using Plugin.StoreReview;

namespace Pelralix.Mobile.CALVIREL.Standard.Services;

/// <summary>
/// Asks the app store for the member's review once the review service says it is time. A device
/// without an app store is never asked, and its launch count is left as it is.
/// </summary>
public static class AppReviewManager
{
    public static async Task RequestReviewAsync()
    {
        var reviewService = IPlatformApplication.Current?.Services.GetService<IAppReviewService>();
        if (CrossStoreReview.IsSupported && reviewService?.IsItTimeToReview() == true)
        {
            await CrossStoreReview.Current.RequestReview(false);
        }
    }
}
