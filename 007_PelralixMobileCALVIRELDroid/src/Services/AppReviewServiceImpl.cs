using System;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services
{
    public class AppReviewServiceImpl: IAppReviewService
    {
        public AppReviewServiceImpl()
        {

        }

        public bool IsIOS12() => false;

        /// <summary>
        /// Has side effects: once the launch count reaches 5 it marks the review complete, stamps
        /// the prompt time and resets the count to 0, so a second call right away returns false.
        /// </summary>
        public bool IsItTimeToReview()
        {
            var isTimeToReview = false;

            // consider showing the review after a certain number of app launches without promoting too aggressively.
            var count = Settings.AppLaunchCount;
            
            // if we have reached 5 app launches of the app, just show the reminder of the review.
            if (count >= 5)
            {
                Settings.IsAppReviewComplete = true;
                Settings.LastReviewPromptedTicks = DateTime.Now.Ticks;
                Settings.AppLaunchCount = 0;
                isTimeToReview = true;
            }

            return isTimeToReview;
        }
    }
}
