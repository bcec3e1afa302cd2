/*
 * Carries the found items passed to SearchPaused and SearchStopped handlers; the collection is
 * stored as given, null included.
 */
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Find.Capture
{
    public class BarcodeFindEventArgs : EventArgs
    {
        public ICollection<BarcodeFindItem> FoundItems { get; }

        public BarcodeFindEventArgs(ICollection<BarcodeFindItem> foundItems)
        {
            FoundItems = foundItems;
        }
    }
}
