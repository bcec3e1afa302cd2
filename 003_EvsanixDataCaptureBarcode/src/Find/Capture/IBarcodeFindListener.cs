using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    /// <summary>
    /// Receives the search events of a <see cref="BarcodeFind"/> it was added to.
    /// </summary>
    public interface IBarcodeFindListener
    {
        void OnSearchStarted();

        void OnSearchPaused(ICollection<BarcodeFindItem> foundItems);

        void OnSearchStopped(ICollection<BarcodeFindItem> foundItems);
    }
}
