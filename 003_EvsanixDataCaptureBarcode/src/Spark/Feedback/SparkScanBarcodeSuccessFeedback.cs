/*
 * Public SparkScan success feedback with an optional color, brush and feedback. A static
 * constructor registers four named factories in Container, and each public constructor resolves
 * the one that matches its argument list, passing the arguments in a dictionary keyed by name. The
 * resolved Android proxy gets this object as its Owner, and the three properties read straight
 * from it. The names must match between constructor and factory, and each factory's casts must
 * match the types stored.
 */
using System.Collections.Generic;

using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Common.Internals;
using Android.Graphics;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    public class SparkScanBarcodeSuccessFeedback : SparkScanBarcodeFeedback
    {
        const string DefaultRegistrar = "DefaultRegistrar";
        const string WithColorRegistrar = "WithColorRegistrar";
        const string WithBrushRegistrar = "WithBrushRegistrar";
        const string WithFeedbackRegistrar = "WithFeedbackRegistrar";

        /// <summary>
        /// Runs before any instance constructor, so the factories exist by the time the
        /// constructors resolve them.
        /// </summary>
        static SparkScanBarcodeSuccessFeedback()
        {
            // The default factory takes no parameter dictionary, matching the parameterless
            // constructor's Resolve call, which passes only the name.
            Container.Register<ISparkScanBarcodeSuccessFeedback>
            (
                DefaultRegistrar,
                () =>
                {
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeSuccessFeedbackProxy();
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>
            (
                WithColorRegistrar,
                (p) =>
                {
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeSuccessFeedbackProxy(visualFeedbackColor);
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>
            (
                WithBrushRegistrar,
                (p) =>
                {
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    var brush = (Core.UI.Style.Brush)p["brush"];
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeSuccessFeedbackProxy(visualFeedbackColor, brush);
                }
            );
            Container.Register<ISparkScanBarcodeSuccessFeedback>
            (
                WithFeedbackRegistrar,
                (p) =>
                {
                    var visualFeedbackColor = (Android.Graphics.Color)p["visualFeedbackColor"];
                    var brush = (Core.UI.Style.Brush)p["brush"];
                    // Only feedback is read with as, so a null entry reaches the proxy as null;
                    // the color entry must be a boxed Color for its cast to succeed.
                    var feedback = p["feedback"] as Core.Common.Feedback.Feedback;
                    return new Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeSuccessFeedbackProxy(visualFeedbackColor, brush, feedback);
                }
            );
        }

        /// <summary>
        /// Proxy chosen by the constructor; assigned once and used by every property.
        /// </summary>
        internal ISparkScanBarcodeSuccessFeedback Implementation { get; private set; }

        public SparkScanBarcodeSuccessFeedback()
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>
            (
                DefaultRegistrar
            );

            // Set after Resolve because the factory gets no reference to this object.
            Implementation.Owner = this;
        }

        public SparkScanBarcodeSuccessFeedback
        (
            Android.Graphics.Color visualFeedbackColor
        )
        {
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>
            (
                WithColorRegistrar,
                new Dictionary<string, object>() {
                    { "visualFeedbackColor", visualFeedbackColor }
                }
            );

            Implementation.Owner = this;
        }

        public SparkScanBarcodeSuccessFeedback
        (
            Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush
        )
        {
            // new SparkScanBarcodeSuccessFeedback(color, brush) stores two entries and resolves
            // WithBrushRegistrar, whose factory reads the same two keys.
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>
            (
                WithBrushRegistrar,
                new Dictionary<string, object>() {
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush }
                }
            );

            Implementation.Owner = this;
        }


        public SparkScanBarcodeSuccessFeedback
        (
            Android.Graphics.Color visualFeedbackColor,
            Core.UI.Style.Brush brush,
            Core.Common.Feedback.Feedback feedback
        )
        {
            // feedback may be null here; the entry is still added, so the factory's lookup of
            // "feedback" finds it.
            Implementation = Container.Resolve<ISparkScanBarcodeSuccessFeedback>
            (
                WithFeedbackRegistrar,
                new Dictionary<string, object>() {
                    { "visualFeedbackColor", visualFeedbackColor },
                    { "brush", brush },
                    { "feedback", feedback }
                }
            );

            Implementation.Owner = this;
        }

        public Android.Graphics.Color VisualFeedbackColor
        {
            // Read from the proxy each time rather than stored on this object.
            get => Implementation.VisualFeedbackColor;
        }

        public Core.UI.Style.Brush Brush
        {
            get => Implementation.Brush;
        }

        public Core.Common.Feedback.Feedback Feedback
        {
            get => Implementation.Feedback;
        }
    }
}
