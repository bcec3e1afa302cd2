/*
 * Public SparkScan error feedback holding a message, a delay before capturing resumes, and an
 * optional color, brush and feedback. Its static constructor registers four factories in
 * Container, one for each constructor shape, each under a name. Each public constructor packs its
 * arguments into a dictionary, resolves the factory with the matching name and gets back the
 * Android proxy. It then sets the proxy's Owner to itself, and every property reads from that
 * proxy. The dictionary keys a constructor writes must match the keys its factory reads.
 */
using System;
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    public class SparkScanBarcodeErrorFeedback : SparkScanBarcodeFeedback
    {
        /// <summary>
        /// Registration names that tie each constructor to its factory; each constructor resolves
        /// with the constant its factory was registered under.
        /// </summary>
        const string DefaultRegistrar = "DefaultRegistrar";
        const string WithColorRegistrar = "WithColorRegistrar";
        const string WithBrushRegistrar = "WithBrushRegistrar";
        const string WithFeedbackRegistrar = "WithFeedbackRegistrar";

        /// <summary>
        /// C# runs this before the first instance is created, so all four factories are registered
        /// before any Resolve below.
        /// </summary>
        static SparkScanBarcodeErrorFeedback()
        {
            Container.Register<ISparkScanBarcodeErrorFeedback>
            (
                DefaultRegistrar,
                (p) =>
                {
                    // Each cast turns the dictionary entry back into the type the matching
                    // constructor stored, so keys and types here must stay in step with that
                    // constructor.
                    var message = (string)p["message"];
                    var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeErrorFeedbackProxy(message, resumeCapturingDelay);
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>
            (
                WithColorRegistrar,
                (p) =>
                {
                    var message = (string)p["message"];
                    var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeErrorFeedbackProxy(message, resumeCapturingDelay, visualFeedbackColor);
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>
            (
                WithBrushRegistrar,
                (p) =>
                {
                    var message = (string)p["message"];
                    var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    var brush = (Core.UI.Style.Brush)p["brush"];
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeErrorFeedbackProxy(message, resumeCapturingDelay, visualFeedbackColor, brush);
                }
            );
            Container.Register<ISparkScanBarcodeErrorFeedback>
            (
                WithFeedbackRegistrar,
                (p) =>
                {
                    var message = (string)p["message"];
                    var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    var brush = (Core.UI.Style.Brush)p["brush"];
                    // as lets a null feedback through to the proxy, while the brush above uses a
                    // direct cast; a null brush passes that cast but fails inside the proxy
                    // constructor.
                    var feedback = p["feedback"] as Core.Common.Feedback.Feedback;
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeErrorFeedbackProxy(message, resumeCapturingDelay, visualFeedbackColor, brush, feedback);
                }
            );
        }

        /// <summary>
        /// Android proxy returned by Container; set once in a constructor and read by every
        /// property.
        /// </summary>
        internal ISparkScanBarcodeErrorFeedback Implementation { get; private set; }

        public SparkScanBarcodeErrorFeedback
        (
            string message,
            TimeSpan resumeCapturingDelay
        )
        {
            // new SparkScanBarcodeErrorFeedback("Wrong item", TimeSpan.FromSeconds(1)) resolves
            // DefaultRegistrar with two entries, and the factory builds the two-argument proxy.
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>
            (
                DefaultRegistrar,
                new Dictionary<string, object>() {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay }
                }
            );

            // Set after resolution because the factory lambda receives only the dictionary and has
            // no reference to this object.
            Implementation.Owner = this;
        }

        public SparkScanBarcodeErrorFeedback
        (
            string message,
            TimeSpan resumeCapturingDelay,
            Android.Graphics.Color visualFeedbackColor
        )
        {
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>
            (
                WithColorRegistrar,
                new Dictionary<string, object>() {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor }
                }
            );

            Implementation.Owner = this;
        }

        public SparkScanBarcodeErrorFeedback
        (
            string message,
            TimeSpan resumeCapturingDelay,
            Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush
        )
        {
            // The brush goes to the proxy as given and is what Brush later returns.
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>
            (
                WithBrushRegistrar,
                new Dictionary<string, object>() {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush }
                }
            );

            Implementation.Owner = this;
        }


        public SparkScanBarcodeErrorFeedback
        (
            string message,
            TimeSpan resumeCapturingDelay,
            Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush,
            Core.Common.Feedback.Feedback feedback
        )
        {
            // feedback may be null; the entry is still added, so the factory's lookup of
            // "feedback" finds it and yields null.
            Implementation = Container.Resolve<ISparkScanBarcodeErrorFeedback>
            (
                WithFeedbackRegistrar,
                new Dictionary<string, object>() {
                    { "message", message },
                    { "resumeCapturingDelay", resumeCapturingDelay },
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush },
                    { "feedback", feedback }
                }
            );

            Implementation.Owner = this;
        }

        public string Message
        {
            get => Implementation.Message;
        }

        public TimeSpan ResumeCapturingDelay
        {
            // Comes back from the native interval in seconds, so it carries only the float
            // precision of the value passed in.
            get => Implementation.ResumeCapturingDelay;
        }

        public Android.Graphics.Color VisualFeedbackColor
        {
            get => Implementation.VisualFeedbackColor;
        }

        public Core.UI.Style.Brush Brush
        {
            // Returns the brush given to the constructor; after the first two constructors it is
            // wrapped from the native brush on first read, then reused.
            get => Implementation.Brush;
        }

        public Core.Common.Feedback.Feedback Feedback
        {
            // Null unless the five-argument constructor was used, since the proxy stores feedback
            // only there.
            get => Implementation.Feedback;
        }
    }
}
