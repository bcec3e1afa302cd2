/*
 * Fades the popup background while the content slides down from above and later slides back up.
 * Preparing hides the page and records the content's resting offset, Appearing and Disappearing
 * run the slide and the fade together, and Disposing restores visibility and offset.
 */
using Microsoft.Maui.Controls;
using Mopups.Animations.Base;
using Mopups.Pages;
using System.Threading.Tasks;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.Popups
{
    public class UserAnimation : FadeBackgroundAnimation
    {
        private double _defaultTranslationY;

        public UserAnimation()
        {
            // Durations are in milliseconds; CubicOut slows the incoming slide as it ends, and
            // CubicIn speeds up the outgoing one.
            DurationIn = DurationOut = 300;
            EasingIn = Easing.CubicOut;
            EasingOut = Easing.CubicIn;
        }

        public override void Preparing(View content, PopupPage page)
        {
            base.Preparing(content, page);
            HidePage(page);
            // Stored so Appearing knows where the slide should stop.
            _defaultTranslationY = content.TranslationY;
        }

        public override void Disposing(View content, PopupPage page)
        {
            base.Disposing(content, page);
            ShowPage(page);
            content.TranslationY = _defaultTranslationY;
        }

        public override async Task Appearing(View content, PopupPage page)
        {
            var tasks = new List<Task>()
            {
                base.Appearing(content, page)
            };

            var offscreenY = GetTopOffset(content, page);

            // Start content TranslationY off-screen above the screen
            content.TranslationY = offscreenY;

            // Animate sliding down to the default position
            tasks.Add(content.TranslateTo(content.TranslationX, _defaultTranslationY, DurationIn, EasingIn));

            // The page is revealed only after the content has been moved off-screen, so it never
            // shows at its resting spot before the slide.
            ShowPage(page);

            await Task.WhenAll(tasks);
        }

        public override async Task Disappearing(View content, PopupPage page)
        {
            var tasks = new List<Task>()
            {
                base.Disappearing(content, page)
            };

            // Recording the current offset lets Disposing put the content back where it was when
            // closing began.
            _defaultTranslationY = content.TranslationY;

            var offscreenY = GetTopOffset(content, page);

            // Animate sliding up off-screen
            tasks.Add(content.TranslateTo(content.TranslationX, offscreenY, DurationOut, EasingOut));

            await Task.WhenAll(tasks);
        }
    }
}
