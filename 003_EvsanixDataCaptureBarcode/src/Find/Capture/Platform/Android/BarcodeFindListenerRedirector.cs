/*
 * Passes Java find-listener callbacks straight to one IBarcodeFindListener. Found-item proxies are
 * converted into a set of BarcodeFindItem wrappers before each paused or stopped call.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

internal class BarcodeFindListenerRedirector : Object, IBarcodeFindListenerProxy
{
    private readonly IBarcodeFindListener redirector;

    public BarcodeFindListenerRedirector(IBarcodeFindListener listener)
    {
        // RequireNotNull guards the listener here, so the forwarding calls need no null check.
        this.redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
    }

    public void OnSearchStarted()
    {
        this.redirector.OnSearchStarted();
    }

    public void OnSearchPaused(ICollection<BarcodeFindItemProxy> foundItems)
    {
        this.redirector.OnSearchPaused(GetFindItems(foundItems));
    }

    public void OnSearchStopped(ICollection<BarcodeFindItemProxy> foundItems)
    {
        this.redirector.OnSearchStopped(GetFindItems(foundItems));
    }

    private static ICollection<BarcodeFindItem> GetFindItems(ICollection<BarcodeFindItemProxy> foundItems)
    {
        // New wrappers are built on each callback, and ToHashSet removes items that compare equal.
        return foundItems
            .Select(fi => new BarcodeFindItem(fi))
            .ToHashSet();
    }
}
