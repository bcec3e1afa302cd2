/*
 * Turns Java find-listener callbacks into three optional .NET event handlers, always passing the
 * BarcodeFind given at construction as the sender. For paused and stopped callbacks, the
 * found-item proxies are wrapped as BarcodeFindItem values and collected into a set, and that set
 * is passed as event arguments.
 */
using Android.Runtime;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

internal class BarcodeFindListenerImplementor : Object, IBarcodeFindListenerProxy
{
    private readonly BarcodeFind sender;

    /// <summary>
    /// Public fields, so callers attach and detach handlers directly. A null handler means that
    /// callback is ignored.
    /// </summary>
    public EventHandler? OnSearchStartedHandler;
    public EventHandler<BarcodeFindEventArgs>? OnSearchPausedHandler;
    public EventHandler<BarcodeFindEventArgs>? OnSearchStoppedHandler;

    public BarcodeFindListenerImplementor(BarcodeFind sender)
    {
        this.sender = sender;
    }

    public void OnSearchStarted()
    {
        OnSearchStartedHandler?.Invoke(sender, EventArgs.Empty);
    }

    public void OnSearchPaused(ICollection<BarcodeFindItemProxy> foundItems)
    {
        OnSearchPausedHandler?.Invoke(sender, new BarcodeFindEventArgs(GetFindItems(foundItems)));
    }

    public void OnSearchStopped(ICollection<BarcodeFindItemProxy> foundItems)
    {
        OnSearchStoppedHandler?.Invoke(sender, new BarcodeFindEventArgs(GetFindItems(foundItems)));
    }

    /// <summary>
    /// Returns true only when none of the three handlers is attached.
    /// </summary>
    public static bool IsEmpty(BarcodeFindListenerImplementor value)
    {
        return value.OnSearchStartedHandler == null &&
               value.OnSearchPausedHandler == null &&
               value.OnSearchStoppedHandler == null;
    }

    private static ICollection<BarcodeFindItem> GetFindItems(ICollection<BarcodeFindItemProxy> foundItems)
    {
        // Each callback builds new wrappers around the proxies. ToHashSet drops items that
        // BarcodeFindItem equality treats as equal.
        return foundItems
            .Select(fi => new BarcodeFindItem(fi))
            .ToHashSet();
    }
}
