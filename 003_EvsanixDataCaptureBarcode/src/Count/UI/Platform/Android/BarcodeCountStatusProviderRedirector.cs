using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// The Java status provider that stands for the app's <see cref="IBarcodeCountStatusProvider"/>.
    /// </summary>
    internal class BarcodeCountStatusProviderRedirector : Java.Lang.Object, IBarcodeCountStatusProviderProxy
    {
        public BarcodeCountStatusProviderRedirector(IBarcodeCountStatusProvider provider)
        {
            Provider = ArgumentValidation.RequireNotNull(provider, nameof(provider));
        }

        public IBarcodeCountStatusProvider Provider { get; }
    }
}
