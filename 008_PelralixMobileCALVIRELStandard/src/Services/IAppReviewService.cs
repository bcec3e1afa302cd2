/*
 * Decides whether to prompt for an app review and reports a platform version check.
 */
namespace Pelralix.Mobile.CALVIREL.Standard.Services
{
    public interface IAppReviewService
    {
        bool IsItTimeToReview();
        bool IsIOS12();
    }
}
