/*
 * Internal toast settings contract for the Spark view, tied via IOwner to SparkScanToastSettings.
 * A non-nullable enable flag sits beside nullable background and text colors and nullable
 * messages. The messages come in pairs for target mode, continuous mode, zoom, torch and camera
 * facing, plus one message for a paused scan.
 */
using System;

using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals {

  internal interface ISparkScanToastSettings : IOwner<SparkScanToastSettings> {
    Boolean ToastEnabled { get; set; }

    #nullable enable
    Color? ToastBackgroundColor { get; set; }

    Color? ToastTextColor { get; set; }

    string? TargetModeEnabledMessage { get; set; }

    string? TargetModeDisabledMessage { get; set; }

    string? ContinuousModeEnabledMessage { get; set; }

    string? ContinuousModeDisabledMessage { get; set; }

    string? ScanPausedMessage { get; set; }

    string? ZoomedInMessage { get; set; }

    string? ZoomedOutMessage { get; set; }

    string? TorchEnabledMessage { get; set; }

    string? TorchDisabledMessage { get; set; }

    string? UserFacingCameraEnabledMessage { get; set; }

    string? WorldFacingCameraEnabledMessage { get; set; }
    #nullable restore
  }
}
