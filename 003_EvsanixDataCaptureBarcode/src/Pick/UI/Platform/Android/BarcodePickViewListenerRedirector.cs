/*
 * Adapts a managed pick-view listener for the native view: each of the four state callbacks
 * arrives with the native view wrapper and is forwarded with that wrapper's Owner, the managed
 * BarcodePickView, in its place.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;

internal class BarcodePickViewListenerRedirector : Java.Lang.Object, IBarcodePickViewListenerProxy
{
    private readonly IBarcodePickViewListener redirector;

    public BarcodePickViewListenerRedirector(IBarcodePickViewListener redirector)
    {
        // A null listener is rejected here, so every forwarded call has a target.
        this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
    }

    public void OnFreezed(BarcodePickViewProxy viewProxy)
    {
        redirector.OnFreezed(viewProxy.Owner);
    }

    public void OnPaused(BarcodePickViewProxy viewProxy)
    {
        redirector.OnPaused(viewProxy.Owner);
    }

    public void OnStarted(BarcodePickViewProxy viewProxy)
    {
        redirector.OnStarted(viewProxy.Owner);
    }

    public void OnStopped(BarcodePickViewProxy viewProxy)
    {
        redirector.OnStopped(viewProxy.Owner);
    }
}
