/*
 * Managed-facing half of the session proxy; Owner links the Java-backed peer to its managed
 * BarcodePickSession wrapper.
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
    [Register("com/evsanix/datacapture/barcode/pick/capture/BarcodePickSession", DoNotGenerateAcw = true)]
    internal sealed partial class BarcodePickSessionProxy : Object, IBarcodePickSession, IOwner<BarcodePickSession>
    {
        public new BarcodePickSession Owner { get; set; }
    }
}
