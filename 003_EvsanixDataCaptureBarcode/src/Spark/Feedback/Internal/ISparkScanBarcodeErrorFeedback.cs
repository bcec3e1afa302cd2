/*
 * Read-only internal contract for Spark error feedback, tied via IOwner, exposing the message, the
 * delay before capture resumes, the visual color, the brush and the feedback.
 */
using System;

using Evsanix.DataCapture.Core.UI.Style;
using Java.Interop;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Internal {
  internal interface ISparkScanBarcodeErrorFeedback: IOwner<SparkScanBarcodeErrorFeedback> {
    string Message { get; }
    TimeSpan ResumeCapturingDelay { get; }
    Color VisualFeedbackColor { get; }
    Brush Brush { get; }
    Core.Common.Feedback.Feedback Feedback { get; }
  }
}
