using Pelralix.Mobile.CALVIREL.Standard.Views.Popups;

namespace Pelralix.Mobile.CALVIREL.Standard.Views.WebWrapper;

/// <summary>
/// A web page opened from a sign-in page, in the app's simple browser; its close button closes it.
/// </summary>
public class InAppBrowserWrapper : SimpleBrowser
{
    public InAppBrowserWrapper(string url) : base(url, null)
    {
    }
}
