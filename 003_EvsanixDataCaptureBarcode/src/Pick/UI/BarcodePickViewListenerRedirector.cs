/*
 * Forwards the four pick-view state callbacks (frozen, paused, started, stopped) from the proxy
 * interface to a managed IBarcodePickViewListener, passing each view through unchanged.
 */
namespace Evsanix.DataCapture.Barcode.Pick.UI
{
    using Evsanix.DataCapture.Common.Internals;

    internal class BarcodePickViewListenerRedirector : Java.Lang.Object, IBarcodePickViewListenerProxy
    {
        private readonly IBarcodePickViewListener redirector;

        public BarcodePickViewListenerRedirector(IBarcodePickViewListener redirector)
        {
            // The listener is checked once here, so the forwarding methods below call it without
            // further null checks.
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        public void OnFreezed(BarcodePickView view) => this.redirector.OnFreezed(view);

        public void OnPaused(BarcodePickView view) => this.redirector.OnPaused(view);

        public void OnStarted(BarcodePickView view) => this.redirector.OnStarted(view);

        public void OnStopped(BarcodePickView view) => this.redirector.OnStopped(view);
    }
}
