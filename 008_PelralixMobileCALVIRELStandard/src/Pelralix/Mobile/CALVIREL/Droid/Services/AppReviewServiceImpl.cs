/*
 * Decides on Android whether to ask for an app review from a stored launch count; IsIOS12 always
 * returns false here.
 */
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services;

public class AppReviewServiceImpl : IAppReviewService
{
    public bool IsIOS12()
    {
        return false;
    }

    public bool IsItTimeToReview()
    {
        int appLaunchCount = Settings.AppLaunchCount;
        // At five or more launches, e.g. a count of 5, it marks the review done, stores the
        // current time and resets the count to 0 before returning true.
        if (appLaunchCount >= 5)
        {
            Settings.IsAppReviewComplete = true;
            Settings.LastReviewPromptedTicks = DateTime.Now.Ticks;
            Settings.AppLaunchCount = 0;
            return true;
        }
        else
        {
            return false;
        }
    }
}
