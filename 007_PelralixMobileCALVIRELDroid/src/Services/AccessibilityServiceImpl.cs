/*
 * Reports a screen reader as active only when the accessibility manager exists, accessibility is
 * enabled, and touch exploration is on.
 */
using Android.Content;
using Android.Views.Accessibility;
using Pelralix.Mobile.CALVIREL.Standard;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Droid.Services
{
    public class AccessibilityServiceImpl : IAccessibilityService
    {
        public bool IsScreenReaderEnabled()
        {
            var manager = (AccessibilityManager)Android.App.Application.Context.GetSystemService(Context.AccessibilityService);
            return manager != null && manager.IsEnabled && manager.IsTouchExplorationEnabled;
        }
    }
}
