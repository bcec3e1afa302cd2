/*
 * Two internal contracts for SparkScan: license info listing the licensed symbologies, and scan
 * settings. The settings cover per-symbology lookup, enabling symbologies singly or as a
 * collection, named properties, a duplicate filter, battery saving and scan intention.
 */
using System;
using System.Collections.Generic;

using Java.Interop;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Internals {
  internal interface ISparkScanLicenseInfo : IOwner<SparkScanLicenseInfo> {
    ICollection<Symbology> LicensedSymbologies { get; }
  }

  internal interface ISparkScanSettings : IOwner<SparkScanSettings> {
    SymbologySettings GetSymbologySettings(Symbology symbology);

    void SetProperty(string name, object value);

    #nullable enable
    /// <summary>
    /// The return type is marked nullable here, unlike the untyped getter in the selection
    /// settings, so callers must handle null.
    /// </summary>
    object? GetProperty(string name);

    T GetProperty<T>(string name);

    bool TryGetProperty<T>(string name, out T result);
    #nullable restore

    TimeSpan CodeDuplicateFilter { get; set; }

    ICollection<Symbology> EnabledSymbologies { get; }

    void EnableSymbology(Symbology symbology, bool enabled);

    void EnableSymbologies(ICollection<Symbology> symbologies);

    BatterySavingMode BatterySaving { get; set; }

    ScanIntention ScanIntention { get; set; }
  }
}
