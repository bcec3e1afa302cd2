/*
 * Managed-facing half of the scanning session proxy. Owner links it to its
 * BarcodePickScanningSession wrapper, and PickedItems and ScannedItems expose the JNI-backed sets
 * from the other half of this partial class, so every read goes through JNI.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using String = Java.Lang.String;
using Object = Java.Lang.Object;
using ICollection = System.Collections.ICollection;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickScanningSession", DoNotGenerateAcw = true)]
    internal sealed partial class BarcodePickScanningSessionProxy : Object, IBarcodePickScanningSession,
        IOwner<BarcodePickScanningSession>
    {
        public new BarcodePickScanningSession Owner { get; set; }

        public ICollection<string> PickedItems
        {
            get { return PickedItemsProxy; }
        }

        public ICollection<string> ScannedItems
        {
            get { return ScannedItemsProxy; }
        }
    }
}
