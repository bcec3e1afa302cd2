/*
 * Internal contract for SparkScan, tied via IOwner. It holds an enabled flag, license info and
 * asynchronous settings application. Scans can be observed in two ways: through registered
 * ISparkScanListener objects, or through the BarcodeScanned and SessionUpdated events, which carry
 * SparkScanEventArgs.
 */
using System;
using System.Threading.Tasks;

using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Data;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Internals {
  #nullable enable
  internal interface ISparkScan : IOwner<SparkScan> {
    bool Enabled { get; set; }

    SparkScanLicenseInfo SparkScanLicenseInfo { get; }

    Task ApplySettingsAsync(SparkScanSettings settings);

    void AddListener(ISparkScanListener listener);

    void RemoveListener(ISparkScanListener listener);

    event EventHandler<SparkScanEventArgs> BarcodeScanned;

    event EventHandler<SparkScanEventArgs> SessionUpdated;
  }
}
