/*
 * Internal settings contract for the Spark view, tied via IOwner to SparkScanViewSettings, and
 * every member can be read and written. It covers two timeouts and the defaults for scanning mode,
 * torch, camera position and mini preview size. It also holds switches for sound, haptics,
 * hold-to-scan and visual feedback, two zoom factors and the nested toast settings.
 */
using System;

using Android.Graphics;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Source;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Internals {
  internal interface ISparkScanViewSettings : IOwner<SparkScanViewSettings> {
    TimeSpan TriggerButtonCollapseTimeout { get; set; }

    ISparkScanScanningMode DefaultScanningMode { get; set; }

    TorchState DefaultTorchState { get; set; }

    Boolean SoundEnabled { get; set; }

    Boolean HapticEnabled { get; set; }

    Boolean HoldToScanEnabled { get; set; }

    Boolean HardwareTriggerEnabled { get; set; }

    #nullable enable
    /// <summary>
    /// Nullable int, so null is a value distinct from every key code.
    /// </summary>
    int? HardwareTriggerKeyCode { get; set; }
    #nullable restore

    float ZoomFactorOut { get; set; }

    float ZoomFactorIn { get; set; }

    SparkScanToastSettings ToastSettings { get; set; }

    Boolean VisualFeedbackEnabled { get; set; }

    TimeSpan InactiveStateTimeout { get; set; }

    CameraPosition DefaultCameraPosition { get; set; }

    SparkScanMiniPreviewSize DefaultMiniPreviewSize { get; set; }
  }
}
