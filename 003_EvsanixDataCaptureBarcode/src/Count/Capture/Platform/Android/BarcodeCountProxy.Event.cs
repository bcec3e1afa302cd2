/*
 * Exposes native scan callbacks as the .NET Scanned event by passing EventHelper the shared
 * implementor_BarcodeCountListener field by reference, a factory for new implementors, and the
 * native add and remove listener calls, so all Scanned handlers are attached to the one
 * implementor object held in that field.
 */
using Evsanix.DataCapture.Common.Internals;
using System;

namespace Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android
{
    internal sealed partial class BarcodeCountProxy
    {
        public event EventHandler<BarcodeCountEventArgs> Scanned
        {
            add
            {
                EventHelper.AddEventHandler<IBarcodeCountListenerProxy, BarcodeCountListenerImplementor>(ref implementor_BarcodeCountListener,
                    CreateBarcodeCountListenerImplementor,
                    AddListenerProxy,
                    __h => __h.OnScannedHandler += value);
            }

            remove
            {
                EventHelper.RemoveEventHandler<IBarcodeCountListenerProxy, BarcodeCountListenerImplementor>(ref implementor_BarcodeCountListener,
                    BarcodeCountListenerImplementor.IsEmpty,
                    __v => RemoveListenerProxy(__v),
                    __h => __h.OnScannedHandler -= value);
            }
        }

        /// <summary>
        /// Reads Owner when called, so the new implementor is bound to whichever BarcodeCount owns
        /// this proxy at that moment.
        /// </summary>
        private BarcodeCountListenerImplementor CreateBarcodeCountListenerImplementor() =>
            new BarcodeCountListenerImplementor(Owner);
    }
}
