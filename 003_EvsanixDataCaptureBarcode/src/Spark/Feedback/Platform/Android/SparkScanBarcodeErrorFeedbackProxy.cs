/*
 * Wraps the native Android error-feedback object for the public SparkScanBarcodeErrorFeedback
 * class. Each constructor converts its .NET arguments into native forms and builds one
 * SparkScanBarcodeFeedbackProxy.ErrorProxy, kept for the object's life. The getters read values
 * back from that object and convert them again. The public wrapper assigns Owner after
 * construction, and GetProxy hands the native object to code that needs it.
 */
using System;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Android.Graphics;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
    internal class SparkScanBarcodeErrorFeedbackProxy : ISparkScanBarcodeErrorFeedback, IOwner<SparkScanBarcodeErrorFeedback>
    {
        /// <summary>
        /// Native object built by whichever constructor ran; Message, ResumeCapturingDelay and
        /// VisualFeedbackColor read through it.
        /// </summary>
        readonly SparkScanBarcodeFeedbackProxy.ErrorProxy proxyInstance;

        readonly Core.Common.Feedback.Feedback feedback;

        /// <summary>
        /// Cache for Brush: set directly by the constructors that take a brush, otherwise filled on
        /// first read from the native brush.
        /// </summary>
        Core.UI.Style.Brush brush;

        public SparkScanBarcodeErrorFeedback Owner { get; set; }

        public string Message =>
            proxyInstance.MessageProxy;

        /// <summary>
        /// Rebuilt from the native interval in seconds, so a 1.5 s delay given to the constructor
        /// comes back as TimeSpan.FromSeconds(1.5).
        /// </summary>
        public TimeSpan ResumeCapturingDelay =>
            TimeSpan.FromSeconds(proxyInstance.ResumeCapturingDelayProxy.AsSeconds());

        /// <summary>
        /// The native side keeps the color as an ARGB int; this wraps it back into a Color struct.
        /// </summary>
        public global::Android.Graphics.Color VisualFeedbackColor =>
            new global::Android.Graphics.Color(proxyInstance.VisualFeedbackColorProxy);

        public Core.UI.Style.Brush Brush =>
            brush ??= new Core.UI.Style.Brush(proxyInstance.BrushProxy);

        /// <summary>
        /// Only the five-argument constructor sets this; after the others it stays null.
        /// </summary>
        public Core.Common.Feedback.Feedback Feedback =>
            feedback;

        public SparkScanBarcodeErrorFeedbackProxy
        (
            string message,
            TimeSpan resumeCapturingDelay
        )
        {
            // TotalSeconds is narrowed to float, so 2.5 seconds becomes 2.5f in
            // TimeInterval.Seconds.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy
            (
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds(
                (float)resumeCapturingDelay.TotalSeconds)
            );
        }

        public SparkScanBarcodeErrorFeedbackProxy
        (
            string message,
            TimeSpan resumeCapturingDelay,
            global::Android.Graphics.Color visualFeedbackColor
        )
        {
            proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy
            (
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds(
                (float)resumeCapturingDelay.TotalSeconds),
                visualFeedbackColor.ToArgb()
            );
        }

        public SparkScanBarcodeErrorFeedbackProxy
        (
            string message,
            TimeSpan resumeCapturingDelay,
            global::Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush
        )
        {
            // brush must not be null and its Implementation must be a BrushProxy, or this access
            // or cast throws.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy
            (
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds(
                (float)resumeCapturingDelay.TotalSeconds),
                visualFeedbackColor.ToArgb(),
                (Core.UI.Style.Platform.Android.BrushProxy)brush.Implementation
            );

            // Keeps the caller's Brush instance so Brush returns it instead of wrapping the native
            // brush.
            this.brush = brush;
        }

        public SparkScanBarcodeErrorFeedbackProxy
        (
            string message,
            TimeSpan resumeCapturingDelay,
            global::Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush,
            Core.Common.Feedback.Feedback feedback
        )
        {
            // Unlike the brush, feedback goes through ?. and as, so a null feedback, or one whose
            // Implementation is not a FeedbackProxy, reaches the native object as null.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.ErrorProxy
            (
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval.Seconds(
                (float)resumeCapturingDelay.TotalSeconds),
                visualFeedbackColor.ToArgb(),
                (Core.UI.Style.Platform.Android.BrushProxy)brush.Implementation,
                (feedback?.Implementation as Core.Common.Feedback.Platform.Android.FeedbackProxy)
            );

            this.brush = brush;
            this.feedback = feedback;
        }

        public SparkScanBarcodeFeedbackProxy GetProxy() => proxyInstance;
    }
}
