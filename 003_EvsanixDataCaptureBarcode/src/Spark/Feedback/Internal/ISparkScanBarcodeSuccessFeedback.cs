/*
 * Read-only internal contract for Spark success feedback: visual color, brush and feedback,
 * without the error variant's message or delay.
 */
using Evsanix.DataCapture.Core.UI.Style;
using Java.Interop;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Internal {
  internal interface ISparkScanBarcodeSuccessFeedback: IOwner<SparkScanBarcodeSuccessFeedback> {
    Color VisualFeedbackColor { get; }
    Brush Brush { get; }
    Core.Common.Feedback.Feedback Feedback { get; }
  }
}
