/*
 * Cancels any Shell navigation whose target location string matches the last one recorded, so
 * repeating the current route does nothing. The record is static and shared by all shell
 * instances. Back navigation ("..") is never cancelled, and ClearNavigationState resets the record
 * so the next route goes through.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Internals;

namespace Pelralix.Mobile.CALVIREL.Standard.Views;

[Preserve(AllMembers=true)]
public class BaseAppShell : Shell
{
    private static string? _currentPath;
    protected BaseAppShell()
    {

    }

    protected override void OnNavigating(ShellNavigatingEventArgs args)
    {
        base.OnNavigating(args);
        if (args.Target?.Location?.OriginalString == "..")
        {
            _currentPath = args.Target.Location?.OriginalString;
            return;
        }

        var deferral = args.GetDeferral();

        // For example, after navigating to a route, a second request for the same route sees an
        // equal string here and is cancelled.
        if (args.Target?.Location?.OriginalString == _currentPath)
        {
            args.Cancel();
            deferral?.Complete();
            return;
        }

        _currentPath = args.Target?.Location?.OriginalString;
        deferral?.Complete();
    }

    protected override void OnNavigated(ShellNavigatedEventArgs args)
    {
        base.OnNavigated(args);
    }

    protected void ClearNavigationState()
    {
        _currentPath = string.Empty;
    }
}
