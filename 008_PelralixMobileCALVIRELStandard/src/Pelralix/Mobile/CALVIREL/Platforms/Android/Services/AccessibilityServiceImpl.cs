/*
 * Reports on Android whether a screen reader is active by reading the accessibility manager of the
 * current activity.
 */
using Android.Views.Accessibility;
using Pelralix.Mobile.CALVIREL.Droid;
using Pelralix.Mobile.CALVIREL.Standard.Services;

namespace Pelralix.Mobile.CALVIREL.Platforms.Android.Services;

public class AccessibilityServiceImpl : IAccessibilityService
{
    public bool IsScreenReaderEnabled()
    {
        try
        {
            var accessibilityManager = (AccessibilityManager?)BaseActivity.CurrentActivity?.GetSystemService(global::Android.Content.Context.AccessibilityService);
            // True only when the manager exists and both accessibility and touch exploration are
            // on, so having no current activity gives false.
            return accessibilityManager != null && accessibilityManager.IsEnabled && accessibilityManager.IsTouchExplorationEnabled;
        }
        catch (Exception)
        {
            throw;
        }
    }
}
