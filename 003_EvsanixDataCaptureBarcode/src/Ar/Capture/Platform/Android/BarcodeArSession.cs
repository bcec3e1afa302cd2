/*
 * Turns the Java session's tracked-barcode data into managed collections. Every read fetches fresh
 * data through the JNI properties and copies it into a new read-only list or a new dictionary.
 * Each Java tracked barcode is mapped to its managed wrapper through GetOrCreateOwner, and the
 * session wrapper itself comes from GetOrCreateOwner on this proxy.
 */
using Android.Runtime;

using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Common.Impl_;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Geometry;

using System;
using System.Collections.Generic;
using System.Linq;

using Java.Util;

namespace Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android
{
  // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.capture']/class[@name='BarcodeArSession']"
  internal sealed partial class BarcodeArSessionProxy : Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Ar.Capture.Internals.IBarcodeArSession
  {
    private readonly OwnershipHandler<BarcodeArSession> ownershipHandler = new OwnershipHandler<BarcodeArSession>();
    public BarcodeArSession Owner => this.ownershipHandler.Owner;
    public bool HasOwner => this.ownershipHandler.HasOwner;

    void IOwnedBy<BarcodeArSession>.SetOwner(BarcodeArSession owner) => this.ownershipHandler.SetOwner(owner);

    /// <summary>
    /// Builds a new list on each read, so later changes on the Java side never alter a list that
    /// was already returned.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<TrackedBarcode> AddedTrackedBarcodes => AddedTrackedBarcodesProxy.Select(trackedBarcodeProxy => trackedBarcodeProxy.GetOrCreateOwner()).ToList().AsReadOnly();

    /// <summary>
    /// The Java Integer identifiers are unboxed to int with IntValue.
    /// </summary>
    public global::System.Collections.Generic.IReadOnlyList<int> RemovedTrackedBarcodes => (from b in this.RemovedTrackedBarcodesProxy select b.IntValue()).ToList().AsReadOnly();

    public global::System.Collections.Generic.IReadOnlyDictionary<int, TrackedBarcode> TrackedBarcodes {
      get {
        var trackedBarcodes = new Dictionary<int, TrackedBarcode>();
        // The Java map is fetched once and then indexed per key, instead of calling
        // getTrackedBarcodes for each key. For a map {3→A, 7→B}, the result maps 3 and 7 to the
        // wrappers of A and B.
        var trackedBarcodesProxy = this.TrackedBarcodesProxy;

        foreach (var key in trackedBarcodesProxy.Keys)
        {
          var valueProxy = trackedBarcodesProxy[key];
          trackedBarcodes.Add(key.IntValue(), valueProxy.GetOrCreateOwner());
        }

        return trackedBarcodes;
      }
    }

    /// <summary>
    /// Delegates to the ownership handler with a factory that wraps this proxy in a
    /// BarcodeArSession.
    /// </summary>
    public BarcodeArSession GetOrCreateOwner() => this.ownershipHandler.GetOrCreateOwner(() => new BarcodeArSession(this));
  }
}
