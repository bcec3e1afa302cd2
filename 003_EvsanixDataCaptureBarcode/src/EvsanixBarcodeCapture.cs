/*
 * Registers Android factories with the shared Container so that the barcode interfaces (AR, batch,
 * capture, count, Aruco, find, pick, selection, SparkScan and macro mode) resolve to proxy
 * objects. Initialize is the only entry point, and it calls each private Add method once. Each Add
 * method calls Container.Register with an interface type, sometimes a registration name, and a
 * delegate. Parameterized delegates read their inputs from a ParameterDictionary by string key, so
 * the keys written here must match the ones callers store. The *Static registrations build a
 * helper object and give it provider delegates, so default camera settings, brushes and feedback
 * are fetched from the proxies only when a provider is invoked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.Capture.Internals;
using Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.Feedback;
using Evsanix.DataCapture.Barcode.Ar.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.Capture;
using Evsanix.DataCapture.Barcode.Batch.Capture.Internals;
using Evsanix.DataCapture.Barcode.Batch.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Batch.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Capture;
using Evsanix.DataCapture.Barcode.Count.Capture.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.List;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Internals;
using Evsanix.DataCapture.Barcode.Count.Capture.List.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.Feedback;
using Evsanix.DataCapture.Barcode.Count.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Count.UI;
using Evsanix.DataCapture.Barcode.Count.UI.Internals;
using Evsanix.DataCapture.Barcode.Count.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Internals;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Extensions;
using Evsanix.DataCapture.Barcode.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Find.Capture;
using Evsanix.DataCapture.Barcode.Find.Capture.Internals;
using Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Find.Feedback;
using Evsanix.DataCapture.Barcode.Find.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Find.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Find.UI;
using Evsanix.DataCapture.Barcode.Find.UI.Internals;
using Evsanix.DataCapture.Barcode.Find.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.Data;
using Evsanix.DataCapture.Barcode.Pick.Data.Internals;
using Evsanix.DataCapture.Barcode.Pick.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Pick.UI;
using Evsanix.DataCapture.Barcode.Pick.UI.Internals;
using Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Capture;
using Evsanix.DataCapture.Barcode.Selection.Capture.Internals;
using Evsanix.DataCapture.Barcode.Selection.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Internals;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.UI;
using Evsanix.DataCapture.Barcode.Spark.UI.Internals;
using Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android;
using Evsanix.DataCapture.Barcode.UI.Overlay;
using Evsanix.DataCapture.Barcode.UI.Overlay.Internals;
using Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Control;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;
using Evsanix.DataCapture.Core.UI.Icon;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using ArucoDictionaryPreset = Evsanix.DataCapture.Barcode.Data.ArucoDictionaryPreset;
using BarcodeBatchBasicOverlayStyle = Evsanix.DataCapture.Barcode.Batch.UI.Overlay.BarcodeBatchBasicOverlayStyle;
using BarcodeFindViewSettingsProxy = Evsanix.DataCapture.Barcode.Find.UI.Platform.Android.BarcodeFindViewSettingsProxy;
using BarcodePickViewHighlightStyleResponseProxy = Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewHighlightStyleResponseProxy;
using BarcodePickViewSettingsProxy = Evsanix.DataCapture.Barcode.Pick.UI.Platform.Android.BarcodePickViewSettingsProxy;
using BarcodeSelectionAimerBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionAimerBehavior;
using BarcodeSelectionFreezeBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionFreezeBehavior;
using BarcodeSelectionTapBehavior = Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior;
using CapturePreset = Evsanix.DataCapture.Barcode.Data.CapturePreset;
using SparkScanToastSettingsProxy = Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanToastSettingsProxy;
using SparkScanViewSettingsProxy = Evsanix.DataCapture.Barcode.Spark.UI.Platform.Android.SparkScanViewSettingsProxy;
using Symbology = Evsanix.DataCapture.Barcode.Data.Symbology;

namespace Evsanix.DataCapture.Barcode;

/// <summary>
/// Holds no fields, so every registration it makes lives in Container. The private Add methods are
/// grouped by feature and are reached only through Initialize at the bottom.
/// </summary>
public static class EvsanixBarcodeCapture
{
    /// <summary>
    /// Registers two entries for BarcodeAr: an unnamed IBarcodeArStatic factory that carries the
    /// recommended camera settings provider, and an IBarcodeAr factory named "IBarcodeAr" that
    /// builds the Android proxy from a context and settings.
    /// </summary>
    private static void AddBarcodeAr()
    {
        Container.Register<IBarcodeArStatic>(() =>
        {
            // A new BarcodeArStatic is built each time this factory delegate runs, and the
            // provider below is attached only to that instance.
            var value = new BarcodeArStatic();
            // The provider is a deferred lambda: BarcodeArProxy.RecommendedCameraSettingsProxy is
            // read, and a new CameraSettings wrapped around it, each time the provider is invoked
            // rather than when the static object is built. Unlike the batch, capture, count and
            // selection modes, it reads a member without call parentheses instead of calling
            // CreateRecommendedCameraSettingsProxy().
            value.RegisterRecommendedCameraSettingsProvider(
                () => new CameraSettings(BarcodeArProxy.RecommendedCameraSettingsProxy)
            );
            return value;
        });

        Container.Register<IBarcodeAr>("IBarcodeAr", (ParameterDictionary p) =>
        {
            // The as cast yields null when the "context" entry is null or holds any object other
            // than a DataCaptureContext, so a wrong-typed context does not throw here.
            var context = p["context"] as DataCapture.Core.Capture.DataCaptureContext;
            // The hard cast lets a null entry through as null but throws InvalidCastException if
            // the entry has another type, so settings is read more strictly than context.
            var settings = (BarcodeArSettings)p["settings"];

            // context2 is declared nullable and takes the same reference as context; the branch
            // below assigns null only when context is already null, so CreateProxy receives either
            // the context or null.
            DataCapture.Core.Capture.DataCaptureContext? context2 = context;
            if (context == null)
            {
                context2 = null;
            }

            return BarcodeArProxy.CreateProxy(context2, settings);
        });
    }

    /// <summary>
    /// Registers under the name "IBarcodeArSettings" a parameterless static lambda, so each
    /// invocation yields a new BarcodeArSettingsProxy with whatever values its constructor sets.
    /// </summary>
    private static void AddBarcodeArSettings()
    {
        Container.Register<IBarcodeArSettings>("IBarcodeArSettings", static () => new BarcodeArSettingsProxy());
    }

    /// <summary>
    /// Pairs an IBarcodeArFeedbackStatic factory, whose instance hands out a default feedback, with
    /// a plain IBarcodeArFeedback factory that builds a new BarcodeArFeedbackProxy each time.
    /// </summary>
    private static void AddBarcodeArFeedback()
    {
        Container.Register<IBarcodeArFeedbackStatic>(static () =>
        {
            var value = new BarcodeArFeedbackStatic();
            // Each call of the default provider wraps BarcodeArFeedbackProxy.DefaultFeedbackProxy
            // in a new BarcodeArFeedback, so callers receive a new wrapper object on every call.
            value.RegisterDefaultFeedbackProvider(
                () => new BarcodeArFeedback(BarcodeArFeedbackProxy.DefaultFeedbackProxy)
            );
            return value;
        });

        Container.Register<IBarcodeArFeedback>(
            static () => new BarcodeArFeedbackProxy()
        );
    }

    /// <summary>
    /// Builds an info annotation proxy for one barcode; the barcode is the only input read from the
    /// dictionary.
    /// </summary>
    private static void AddBarcodeArInfoAnnotation()
    {
        Container.Register<IBarcodeArInfoAnnotation>((ParameterDictionary p) =>
        {
            // barcode is read with GetRequiredParameter under the key "barcode". The AR popover,
            // responsive, status icon, circle and rectangle factories below use the same key and
            // call, so callers use one spelling for all of them.
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );

            return BarcodeArInfoAnnotationProxy.CreateProxy(barcode);
        });
    }

    /// <summary>
    /// Popover annotations take both the barcode and the list of buttons, and both are fetched with
    /// GetRequiredParameter before CreateProxy runs.
    /// </summary>
    private static void AddBarcodeArPopoverAnnotation()
    {
        Container.Register<IBarcodeArPopoverAnnotation>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );
            // The buttons are requested as IList<BarcodeArPopoverAnnotationButton>, the wrapper
            // type, rather than as a list of the proxies that the factory in
            // AddBarcodeArPopoverAnnotationButton returns.
            var buttons = p.GetRequiredParameter<IList<BarcodeArPopoverAnnotationButton>>(
                "buttons"
            );

            return BarcodeArPopoverAnnotationProxy.CreateProxy(barcode, buttons);
        });
    }

    /// <summary>
    /// Registers the responsive annotation factory together with a static object that routes
    /// threshold reads and writes to BarcodeArResponsiveAnnotationProxy.
    /// </summary>
    private static void AddBarcodeArResponsiveAnnotation()
    {
        Container.Register<IBarcodeArResponsiveAnnotation>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );
            // Unlike barcode, the close-up and far-away annotations are read with GetParameter and
            // are forwarded unchanged to CreateProxy.
            var closeUpAnnotation = p.GetParameter<BarcodeArInfoAnnotation>(
                "closeUpAnnotation"
            );
            var farAwayAnnotation = p.GetParameter<BarcodeArInfoAnnotation>(
                "farAwayAnnotation"
            );

            return BarcodeArResponsiveAnnotationProxy.CreateProxy(
                barcode,
                closeUpAnnotation,
                farAwayAnnotation
            );
        });

        // The factory declares a ParameterDictionary parameter but discards it, so the static
        // object is built the same way whatever the dictionary holds.
        Container.Register<IBarcodeArResponsiveAnnotationStatic>(
            static (ParameterDictionary _) =>
            {
                var value = new BarcodeArResponsiveAnnotationStatic();
                // UpdateThreshold and GetThreshold are passed as method groups, so the static
                // object stores delegates that call the proxy type's static members directly each
                // time the threshold is set or read.
                value.RegisterThresholdChanged(
                    BarcodeArResponsiveAnnotationProxy.UpdateThreshold
                );
                value.RegisterThresholdProvider(
                    BarcodeArResponsiveAnnotationProxy.GetThreshold
                );
                return value;
            }
        );
    }

    /// <summary>
    /// Has the same shape as the info annotation factory: one required barcode and one CreateProxy
    /// call.
    /// </summary>
    private static void AddBarcodeArStatusIconAnnotation()
    {
        Container.Register<IBarcodeArStatusIconAnnotation>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );

            return BarcodeArStatusIconAnnotationProxy.CreateProxy(barcode);
        });
    }

    /// <summary>
    /// A parameterless static lambda, so each invocation yields a new body component proxy with
    /// constructor defaults.
    /// </summary>
    private static void AddBarcodeArInfoAnnotationBodyComponent()
    {
        Container.Register<IBarcodeArInfoAnnotationBodyComponent>(
            static () => new BarcodeArInfoAnnotationBodyComponentProxy()
        );
    }

    /// <summary>
    /// Each invocation yields a new footer proxy; no inputs are read.
    /// </summary>
    private static void AddBarcodeArInfoAnnotationFooter()
    {
        Container.Register<IBarcodeArInfoAnnotationFooter>(static () => new BarcodeArInfoAnnotationFooterProxy());
    }

    /// <summary>
    /// Each invocation yields a new header proxy; no inputs are read.
    /// </summary>
    private static void AddBarcodeArInfoAnnotationHeader()
    {
        Container.Register<IBarcodeArInfoAnnotationHeader>(static () => new BarcodeArInfoAnnotationHeaderProxy());
    }

    /// <summary>
    /// Registered under the name "IBarcodeArPopoverAnnotationButton". icon and text are read
    /// through the indexer with hard casts, so a null entry passes through as null, while an entry
    /// of the wrong type throws InvalidCastException before CreateProxy runs.
    /// </summary>
    private static void AddBarcodeArPopoverAnnotationButton()
    {
        Container.Register<IBarcodeArPopoverAnnotationButton>(
            "IBarcodeArPopoverAnnotationButton",
            static (ParameterDictionary p) =>
            {
                var icon = (EvsanixIcon)p["icon"];
                var text = (string)p["text"];

                return BarcodeArPopoverAnnotationButtonProxy.CreateProxy(
                    icon,
                    text
                );
            }
        );
    }

    /// <summary>
    /// Collects the parent ViewGroup, the BarcodeAr mode, the context and the view settings as
    /// required inputs, and cameraSettings as an optional one, then lets BarcodeArViewProxy.Create
    /// build the view.
    /// </summary>
    private static void AddBarcodeArView()
    {
        Container.Register<IBarcodeArView>((ParameterDictionary p) =>
        {
            var parentView = p.GetRequiredParameter<Android.Views.ViewGroup>(
                "parentView"
            );
            // barcodeAr is requested as the wrapper type Ar.Capture.BarcodeAr, not as the
            // IBarcodeAr proxy that AddBarcodeAr registers.
            var barcodeAr = p.GetRequiredParameter<Ar.Capture.BarcodeAr>("barcodeAr");
            var dataCaptureContext =
                p.GetRequiredParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var settings = p.GetRequiredParameter<BarcodeArViewSettings>("settings");
            // cameraSettings is read with GetParameter and passed straight to Create. Unlike
            // AddBarcodePickView, no branch here picks a different overload when it is absent.
            var cameraSettings = p.GetParameter<CameraSettings>("cameraSettings");

            return BarcodeArViewProxy.Create(
                parentView,
                barcodeAr,
                dataCaptureContext,
                settings,
                cameraSettings
            );
        });
    }

    /// <summary>
    /// Each invocation yields a new view settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodeArViewSettings()
    {
        Container.Register<IBarcodeArViewSettings>(
            static () => new BarcodeArViewSettingsProxy()
        );
    }

    /// <summary>
    /// Both inputs are required; preset chooses the circle highlight variant and is forwarded
    /// unchanged.
    /// </summary>
    private static void AddBarcodeArCircleHighlight()
    {
        Container.Register<IBarcodeArCircleHighlight>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );
            var preset = p.GetRequiredParameter<BarcodeArCircleHighlightPreset>(
                "preset"
            );

            return BarcodeArCircleHighlightProxy.CreateProxy(barcode, preset);
        });
    }

    /// <summary>
    /// Only the barcode is read, because the rectangle highlight has no preset.
    /// </summary>
    private static void AddBarcodeArRectangleHighlight()
    {
        Container.Register<IBarcodeArRectangleHighlight>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Data.Barcode>(
                "barcode"
            );

            return BarcodeArRectangleHighlightProxy.CreateProxy(barcode);
        });
    }

    /// <summary>
    /// Follows the same two-part pattern as AddBarcodeAr: a static object with a recommended camera
    /// settings provider, and a factory that builds the mode proxy.
    /// </summary>
    private static void AddBarcodeBatch()
    {
        Container.Register<IBarcodeBatchStatic>(() =>
        {
            var value = new BarcodeBatchStatic();
            // This provider calls CreateRecommendedCameraSettingsProxy() on every invocation and
            // wraps the result in a new CameraSettings.
            value.RegisterRecommendedCameraSettingsProvider(
                () => new CameraSettings(
                    BarcodeBatchProxy.CreateRecommendedCameraSettingsProxy()
                )
            );
            return value;
        });

        // Unlike IBarcodeAr, this factory is registered without a name.
        Container.Register<IBarcodeBatch>((ParameterDictionary p) =>
        {
            // context uses as, so a wrong-typed or null entry becomes null; settings uses a hard
            // cast and throws InvalidCastException on a wrong type.
            var context = p["context"] as DataCapture.Core.Capture.DataCaptureContext;
            var settings = (BarcodeBatchSettings)p["settings"];
            return BarcodeBatchProxy.CreateProxy(context, settings);
        });
    }

    /// <summary>
    /// Each invocation yields a new batch settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodeBatchSettings()
    {
        Container.Register<IBarcodeBatchSettings>(
            static () => new BarcodeBatchSettingsProxy()
        );
    }

    /// <summary>
    /// barcodeBatch is required, while view is read with GetParameter and forwarded as is.
    /// </summary>
    private static void AddBarcodeBatchAdvancedOverlay()
    {
        Container.Register<IBarcodeBatchAdvancedOverlay>((ParameterDictionary p) =>
        {
            var barcodeBatch = p.GetRequiredParameter<Batch.Capture.BarcodeBatch>(
                "barcodeBatch"
            );
            var view = p.GetParameter<DataCaptureView>("view");

            return BarcodeBatchAdvancedOverlayProxy.CreateProxy(barcodeBatch, view);
        });
    }

    /// <summary>
    /// All three inputs are read through the raw indexer rather than through GetRequiredParameter
    /// or GetParameter.
    /// </summary>
    private static void AddBarcodeBatchBasicOverlay()
    {
        Container.Register<IBarcodeBatchBasicOverlay>((ParameterDictionary p) =>
        {
            var barcodeBatch = (Batch.Capture.BarcodeBatch)p["barcodeBatch"];
            var view = p["view"] as DataCaptureView;
            // Casting to the nullable style type turns a null entry into a null style and a boxed
            // style into its value; any other type throws InvalidCastException. For example, an
            // entry holding null gives style == null, which is passed on to CreateProxy.
            var style = (BarcodeBatchBasicOverlayStyle?)p["style"];

            return BarcodeBatchBasicOverlayProxy.CreateProxy(barcodeBatch, view, style);
        });
    }

    /// <summary>
    /// Registers the capture static object, with a camera settings provider built the same way as
    /// the batch one, and the IBarcodeCapture factory.
    /// </summary>
    private static void AddBarcodeCapture()
    {
        Container.Register<IBarcodeCaptureStatic>(() =>
        {
            var value = new BarcodeCaptureStatic();
            value.RegisterRecommendedCameraSettingsProvider(
                () => new CameraSettings(
                    BarcodeCaptureProxy.CreateRecommendedCameraSettingsProxy()
                )
            );
            return value;
        });

        Container.Register<IBarcodeCapture>((ParameterDictionary p) =>
        {
            // context is read with GetParameter and settings with GetRequiredParameter, the same
            // optional-versus-required split that other modes express with as versus a hard cast.
            var context = p.GetParameter<DataCaptureContext>("context");
            var settings = p.GetRequiredParameter<BarcodeCaptureSettings>("settings");

            return BarcodeCaptureProxy.CreateProxy(context, settings);
        });
    }

    /// <summary>
    /// Each invocation yields a new capture settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodeCaptureSettings()
    {
        Container.Register<IBarcodeCaptureSettings>(
            static () => new BarcodeCaptureSettingsProxy()
        );
    }

    /// <summary>
    /// Registers the count static object with its recommended camera settings provider, and the
    /// IBarcodeCount factory.
    /// </summary>
    private static void AddBarcodeCount()
    {
        Container.Register<IBarcodeCountStatic>(() =>
        {
            var value = new BarcodeCountStatic();
            value.RegisterRecommendedCameraSettingsProvider(
                () => new CameraSettings(
                    BarcodeCountProxy.CreateRecommendedCameraSettingsProxy()
                )
            );
            return value;
        });

        Container.Register<IBarcodeCount>((ParameterDictionary p) =>
        {
            // The context key here is "dataCaptureContext", not the "context" read by the AR,
            // batch, capture and selection mode factories, so callers must use the key that each
            // factory reads.
            var dataCaptureContext =
                p.GetParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var settings = p.GetRequiredParameter<BarcodeCountSettings>(
                "settings"
            );
            return BarcodeCountProxy.CreateProxy(dataCaptureContext, settings);
        });
    }

    /// <summary>
    /// Each invocation yields a new count settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodeCountSettings()
    {
        Container.Register<IBarcodeCountSettings>(
            static () => new BarcodeCountSettingsProxy()
        );
    }

    /// <summary>
    /// x and y are requested as int, so this path supplies only whole-number coordinates; for
    /// example, x = 3 and y = 7 become new Coordinate2dProxy(3, 7).
    /// </summary>
    private static void AddCoordinate2d()
    {
        Container.Register<ICoordinate2d>((ParameterDictionary p) =>
        {
            var x = p.GetRequiredParameter<int>("x");
            var y = p.GetRequiredParameter<int>("y");

            return new Coordinate2dProxy(x, y);
        });
    }

    /// <summary>
    /// Both the listener and the target barcode list are required, and the list is passed on as
    /// given, with no copy made here.
    /// </summary>
    private static void AddBarcodeCountCaptureList()
    {
        Container.Register<IBarcodeCountCaptureList>((ParameterDictionary p) =>
        {
            var listener = p.GetRequiredParameter<IBarcodeCountCaptureListListener>(
                "listener"
            );
            var targetBarcodes = p.GetRequiredParameter<IList<TargetBarcode>>(
                "targetBarcodes"
            );

            return BarcodeCountCaptureListProxy.CreateProxy(listener, targetBarcodes);
        });
    }

    /// <summary>
    /// data and quantity are required, and quantity is forwarded without any range check here, so a
    /// zero or negative value reaches CreateProxy unchanged.
    /// </summary>
    private static void AddTargetBarcode()
    {
        Container.Register<ITargetBarcode>((ParameterDictionary p) =>
        {
            var data = p.GetRequiredParameter<string>("data");
            var quantity = p.GetRequiredParameter<int>("quantity");

            return TargetBarcodeProxy.CreateProxy(data, quantity);
        });
    }

    /// <summary>
    /// Same arrangement as the AR feedback: a static object whose default provider wraps
    /// BarcodeCountFeedbackProxy.DefaultFeedbackProxy in a new BarcodeCountFeedback on each call,
    /// plus a plain feedback factory.
    /// </summary>
    private static void AddBarcodeCountFeedback()
    {
        Container.Register<IBarcodeCountFeedbackStatic>(static () =>
        {
            var value = new BarcodeCountFeedbackStatic();
            value.RegisterDefaultFeedbackProvider(
                () => new BarcodeCountFeedback(
                    BarcodeCountFeedbackProxy.DefaultFeedbackProxy
                )
            );
            return value;
        });

        Container.Register<IBarcodeCountFeedback>(
            static () => new BarcodeCountFeedbackProxy()
        );
    }

    /// <summary>
    /// barcode is requested as a batch TrackedBarcode, not the plain Data.Barcode used by the AR
    /// factories, and status is the count status paired with it.
    /// </summary>
    private static void AddBarcodeCountStatusItem()
    {
        Container.Register<IBarcodeCountStatusItem>((ParameterDictionary p) =>
        {
            var barcode = p.GetRequiredParameter<DataCapture.Barcode.Batch.Data.TrackedBarcode>("barcode");
            var status = p.GetRequiredParameter<Count.UI.BarcodeCountStatus>("status");
            return BarcodeCountStatusItemProxy.CreateProxy(barcode, status);
        });
    }

    /// <summary>
    /// Only an error message is read, and the result is built with new on a ProxyWrapper type
    /// rather than through CreateProxy.
    /// </summary>
    private static void AddBarcodeCountStatusResultAbort()
    {
        Container.Register<IBarcodeCountStatusResultAbort>((ParameterDictionary p) =>
        {
            var errorMessage = p.GetRequiredParameter<string>("errorMessage");

            return new BarcodeCountStatusResultAbortProxyWrapper(errorMessage);
        });
    }

    /// <summary>
    /// Takes three required inputs: the per-barcode status list, the error message, and the message
    /// for when status mode is disabled.
    /// </summary>
    private static void AddBarcodeCountStatusResultError()
    {
        Container.Register<IBarcodeCountStatusResultError>((ParameterDictionary p) =>
        {
            var statusList = p.GetRequiredParameter<IList<BarcodeCountStatusItem>>(
                "statusList"
            );
            var errorMessage = p.GetRequiredParameter<string>("errorMessage");
            var statusModeDisabledMessage =
                p.GetRequiredParameter<string>(
                    "statusModeDisabledMessage"
                );

            return new BarcodeCountStatusResultErrorProxyWrapper(
                statusList,
                errorMessage,
                statusModeDisabledMessage
            );
        });
    }

    /// <summary>
    /// Mirrors the error factory, but carries a status-mode-enabled message in place of the error
    /// message.
    /// </summary>
    private static void AddBarcodeCountStatusResultSuccess()
    {
        Container.Register<IBarcodeCountStatusResultSuccess>((ParameterDictionary p) =>
        {
            var statusList =
                p.GetRequiredParameter<IList<BarcodeCountStatusItem>>(
                    "statusList"
                );
            var statusModeEnabledMessage = p.GetRequiredParameter<string>(
                "statusModeEnabledMessage"
            );
            var statusModeDisabledMessage =
                p.GetRequiredParameter<string>(
                    "statusModeDisabledMessage"
                );

            return new BarcodeCountStatusResultSuccessProxyWrapper(
                statusList,
                statusModeEnabledMessage,
                statusModeDisabledMessage
            );
        });
    }

    /// <summary>
    /// Builds the count view with or without an explicit style, and registers a static object for
    /// default brushes and hardware trigger support.
    /// </summary>
    private static void AddBarcodeCountView()
    {
        Container.Register<IBarcodeCountView>((ParameterDictionary p) =>
        {
            var context = p.GetRequiredParameter<Android.Content.Context>("context");
            var dataCaptureContext =
                p.GetRequiredParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var mode = p.GetRequiredParameter<Count.Capture.BarcodeCount>("mode");
            // style is typed as a nullable BarcodeCountViewStyle so that its absence can be tested
            // with HasValue below.
            Count.UI.BarcodeCountViewStyle? style = p.GetParameter<Count.UI.BarcodeCountViewStyle>("style");

            // With no style, the three-argument Create is used and the style is left to that
            // overload. Otherwise style.Value is unwrapped and passed to the four-argument
            // overload.
            if (!style.HasValue)
            {
                return BarcodeCountViewProxy.Create(context, dataCaptureContext, mode);
            }

            return BarcodeCountViewProxy.Create(
                context,
                dataCaptureContext,
                mode,
                style.Value
            );
        });

        // The static object gets five providers: four default brushes (recognized, not in list,
        // accepted, rejected) and one for hardware trigger support. Each lambda reads the proxy's
        // static member when it is invoked, not when it is registered.
        Container.Register<IBarcodeCountViewStatic>(static () =>
        {
            var value = new BarcodeCountViewStatic();
            value.RegisterDefaultRecognizedBrushProvider(
                () => BarcodeCountViewProxy.DefaultRecognizedBrush
            );
            value.RegisterDefaultNotInListBrushProvider(
                () => BarcodeCountViewProxy.DefaultNotInListBrush
            );
            value.RegisterDefaultAcceptedBrushProvider(
                () => BarcodeCountViewProxy.DefaultAcceptedBrush
            );
            value.RegisterDefaultRejectedBrushProvider(
                () => BarcodeCountViewProxy.DefaultRejectedBrush
            );
            value.RegisterHardwareTriggerSupportedProvider(
                () => BarcodeCountViewProxy.HardwareTriggerSupported
            );
            return value;
        });
    }

    /// <summary>
    /// Makes two named registrations: "WithPresetRegistrar" builds a dictionary from a preset, and
    /// "WithMarkersRegistrar" builds one from a marker size and explicit markers.
    /// </summary>
    private static void AddArucoDictionary()
    {
        Container.Register<IArucoDictionary>(
            "WithPresetRegistrar",
            (ParameterDictionary p) =>
            {
                var preset = p.GetRequiredParameter<ArucoDictionaryPreset>("preset");

                // preset.ToNative() converts the wrapper enum into the native value that
                // FromPresetProxy accepts.
                return ArucoDictionaryProxy.FromPresetProxy(preset.ToNative());
            }
        );

        Container.Register<IArucoDictionary>(
            "WithMarkersRegistrar",
            (ParameterDictionary p) =>
            {
                // Unboxing with (int) needs the entry to be a boxed int. A boxed long or short
                // throws InvalidCastException, and a null entry throws NullReferenceException.
                var markerSize = (int)p["markerSize"];
                var markers = (IList<ArucoMarker>)p["markers"];

                // Each marker's Implementation is cast to ArucoMarkerProxy, so any other
                // implementation type throws InvalidCastException. ToList() collects the results
                // into a new list before the call, an empty markers list yields an empty list, and
                // a null markers list makes Select throw ArgumentNullException.
                return ArucoDictionaryProxy.CreateWithMarkersProxy(
                    markerSize,
                    markers.Select(
                        static marker => (ArucoMarkerProxy)marker.Implementation
                    ).ToList()
                );
            }
        );
    }

    /// <summary>
    /// Registered under "ArucoMarker". markerSize is unboxed as int and markerData is cast to
    /// byte[]; both go unchanged to CreateProxy, so the proxy receives the caller's own array, with
    /// no copy made here.
    /// </summary>
    private static void AddArucoMarker()
    {
        Container.Register<IArucoMarker>(
            "ArucoMarker",
            (ParameterDictionary p) =>
            {
                var markerSize = (int)p["markerSize"];
                var markerData = (byte[])p["markerData"];

                return ArucoMarkerProxy.CreateProxy(markerSize, markerData);
            }
        );
    }

    /// <summary>
    /// "WithIdentifierRegistrar" passes a required string identifier to ForIdentifierProxy, while
    /// "WithSymbologyRegistrar" converts a Symbology with ToNative() and passes it to CreateProxy.
    /// </summary>
    private static void AddSymbologyDescription()
    {
        Container.Register<ISymbologyDescription>(
            "WithIdentifierRegistrar",
            (ParameterDictionary p) =>
            {
                var identifier = p.GetRequiredParameter<string>("identifier");
                return SymbologyDescriptionProxy.ForIdentifierProxy(identifier);
            }
        );

        Container.Register<ISymbologyDescription>(
            "WithSymbologyRegistrar",
            (ParameterDictionary p) =>
            {
                var symbology = p.GetRequiredParameter<Symbology>("symbology");

                return SymbologyDescriptionProxy.CreateProxy(symbology.ToNative());
            }
        );
    }

    /// <summary>
    /// This is the only registration that passes a proxy member,
    /// BarcodeCaptureFeedbackProxy.DefaultFeedbackProxy, instead of a lambda written here, so that
    /// member is evaluated or bound when this line runs during Initialize.
    /// </summary>
    private static void AddBarcodeCaptureFeedback()
    {
        Container.Register<IBarcodeCaptureFeedback>(
            BarcodeCaptureFeedbackProxy.DefaultFeedbackProxy
        );
    }

    /// <summary>
    /// Wraps a required Brush in a new proxy; no other input is read.
    /// </summary>
    private static void AddBarcodeFilterHighlightSettingsBrush()
    {
        Container.Register<IBarcodeFilterHighlightSettingsBrush>(
            (ParameterDictionary p) =>
            {
                var brush = p.GetRequiredParameter<Brush>("brush");

                return new BarcodeFilterHighlightSettingsBrushProxy(brush);
            }
        );
    }

    /// <summary>
    /// settings comes from a hard cast, and its Implementation is then cast to
    /// BarcodeFindSettingsProxy. A null settings entry therefore throws NullReferenceException, and
    /// settings wrapping another implementation type throw InvalidCastException.
    /// </summary>
    private static void AddBarcodeFind()
    {
        Container.Register<IBarcodeFind>((ParameterDictionary p) =>
        {
            var settings = (BarcodeFindSettings)p["settings"];
            return new BarcodeFindProxy(
                (BarcodeFindSettingsProxy)settings.Implementation
            );
        });
    }

    /// <summary>
    /// searchOptions and content are hard-cast, so null entries pass through to CreateProxy as
    /// null, while entries of another type throw.
    /// </summary>
    private static void AddBarcodeFindItem()
    {
        Container.Register<IBarcodeFindItem>((ParameterDictionary p) =>
        {
            var searchOptions = (BarcodeFindItemSearchOptions)p["searchOptions"];
            var content = (BarcodeFindItemContent)p["content"];

            return BarcodeFindItemProxy.CreateProxy(searchOptions, content);
        });
    }

    /// <summary>
    /// All three content inputs are read with GetParameter, and the image is an Android Bitmap.
    /// </summary>
    private static void AddBarcodeFindItemContent()
    {
        Container.Register<IBarcodeFindItemContent>((ParameterDictionary p) =>
        {
            var info = p.GetParameter<string>("info");
            var additionalInfo = p.GetParameter<string>("additionalInfo");
            var image = p.GetParameter<Bitmap>("image");

            return new BarcodeFindItemContentProxy(info, additionalInfo, image);
        });
    }

    /// <summary>
    /// The barcode data string is the only search option read, and it is required.
    /// </summary>
    private static void AddBarcodeFindItemSearchOptions()
    {
        Container.Register<IBarcodeFindItemSearchOptions>(
            (ParameterDictionary p) =>
            {
                var barcodeData = p.GetRequiredParameter<string>("barcodeData");

                return new BarcodeFindItemSearchOptionsProxy(barcodeData);
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new find settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodeFindSettings()
    {
        Container.Register<IBarcodeFindSettings>(
            static () => new BarcodeFindSettingsProxy()
        );
    }

    /// <summary>
    /// Here DefaultFeedbackProxy is called as a method, so each provider invocation calls it first
    /// and then wraps its result in a new BarcodeFindFeedback.
    /// </summary>
    private static void AddBarcodeFindFeedback()
    {
        Container.Register<IBarcodeFindFeedbackStatic>(static () =>
        {
            var value = new BarcodeFindFeedbackStatic();
            value.RegisterDefaultFeedbackProvider(
                () => new BarcodeFindFeedback(
                    BarcodeFindFeedbackProxy.DefaultFeedbackProxy()
                )
            );
            return value;
        });

        Container.Register<IBarcodeFindFeedback>(
            static () => new BarcodeFindFeedbackProxy()
        );
    }

    /// <summary>
    /// parentView is requested as an Android View here, whereas the AR and pick view factories
    /// require a ViewGroup.
    /// </summary>
    private static void AddBarcodeFindView()
    {
        Container.Register<IBarcodeFindView>((ParameterDictionary p) =>
        {
            var parentView = p.GetRequiredParameter<Android.Views.View>("parentView");
            var dataCaptureContext =
                p.GetRequiredParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var barcodeFind = p.GetRequiredParameter<Find.Capture.BarcodeFind>("barcodeFind");
            var settings =
                p.GetRequiredParameter<Find.UI.BarcodeFindViewSettings>("settings");

            return BarcodeFindViewProxy.Create(
                parentView,
                dataCaptureContext,
                barcodeFind,
                settings
            );
        });

        // The static object's only provider reports hardware trigger support by reading
        // BarcodeFindViewProxy.HardwareTriggerSupported when invoked.
        Container.Register<IBarcodeFindViewStatic>(static () =>
        {
            var value = new BarcodeFindViewStatic();
            value.RegisterHardwareTriggerSupportedProvider(
                () => BarcodeFindViewProxy.HardwareTriggerSupported
            );
            return value;
        });
    }

    /// <summary>
    /// Three named registrations select increasingly detailed constructor overloads: defaults only;
    /// then item colors with sound and haptic flags; then those plus hardware trigger settings.
    /// </summary>
    private static void AddBarcodeFindViewSettings()
    {
        Container.Register<IBarcodeFindViewSettings>(
            "DefaultRegistrationName",
            static () => new BarcodeFindViewSettingsProxy()
        );

        Container.Register<IBarcodeFindViewSettings>(
            "CustomizedRegistrationName",
            (ParameterDictionary p) =>
            {
                // Color is a struct, so these unboxing casts throw NullReferenceException on a
                // null entry and InvalidCastException on any other type, and the bool flags behave
                // the same way.
                var inListItemColor = (Color)p["inListItemColor"];
                var notInListItemColor = (Color)p["notInListItemColor"];
                var soundEnabled = (bool)p["soundEnabled"];
                var hapticEnabled = (bool)p["hapticEnabled"];

                return new BarcodeFindViewSettingsProxy(
                    inListItemColor,
                    notInListItemColor,
                    soundEnabled,
                    hapticEnabled
                );
            }
        );

        Container.Register<IBarcodeFindViewSettings>(
            "CustomizedWithHardwareKeyRegistrationName",
            (ParameterDictionary p) =>
            {
                var inListItemColor = (Color)p["inListItemColor"];
                var notInListItemColor = (Color)p["notInListItemColor"];
                var soundEnabled = (bool)p["soundEnabled"];
                var hapticEnabled = (bool)p["hapticEnabled"];
                var hardwareTriggerEnabled = (bool)p["hardwareTriggerEnabled"];
                // Casting to int? lets the key code entry be null, while a boxed int becomes that
                // value.
                var hardwareTriggerKeyCode = (int?)p["hardwareTriggerKeyCode"];

                // A present key code, for example 5, is boxed into a Java Integer through
                // Integer.ValueOf(5), and an absent one is passed as null.
                return new BarcodeFindViewSettingsProxy(
                    inListItemColor,
                    notInListItemColor,
                    soundEnabled,
                    hapticEnabled,
                    hardwareTriggerEnabled,
                    hardwareTriggerKeyCode.HasValue
                        ? Java.Lang.Integer.ValueOf(hardwareTriggerKeyCode.Value)
                        : null
                );
            }
        );
    }

    /// <summary>
    /// All three inputs, including the product provider, are required before
    /// BarcodePickProxy.Create is called.
    /// </summary>
    private static void AddBarcodePick()
    {
        Container.Register<IBarcodePick>((ParameterDictionary p) =>
        {
            var dataCaptureContext =
                p.GetRequiredParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var settings = p.GetRequiredParameter<BarcodePickSettings>("settings");
            var productProvider =
                p.GetRequiredParameter<IBarcodePickProductProvider>(
                    "productProvider"
                );

            return BarcodePickProxy.Create(dataCaptureContext, settings, productProvider);
        });
    }

    /// <summary>
    /// Each invocation yields a new pick settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodePickSettings()
    {
        Container.Register<IBarcodePickSettings>(
            static () => new BarcodePickSettingsProxy()
        );
    }

    /// <summary>
    /// productsToPick is requested as ICollection&lt;BarcodePickProduct&gt; and callback as the
    /// callback interface; both are forwarded unchanged to Create.
    /// </summary>
    private static void AddBarcodePickAsyncMapperProductProvider()
    {
        Container.Register<IBarcodePickAsyncMapperProductProvider>(
            (ParameterDictionary p) =>
            {
                var productsToPick = p.GetRequiredParameter<ICollection<BarcodePickProduct>>(
                    "productsToPick"
                );
                var callback =
                    p.GetRequiredParameter<IBarcodePickAsyncMapperProductProviderCallback>(
                        "callback"
                    );

                return BarcodePickAsyncMapperProductProviderProxy.Create(
                    productsToPick,
                    callback
                );
            }
        );
    }

    /// <summary>
    /// identifier and quantityToPick are both required and go straight into the proxy constructor,
    /// with no range check on the quantity here.
    /// </summary>
    private static void AddBarcodePickProduct()
    {
        Container.Register<IBarcodePickProduct>((ParameterDictionary p) =>
        {
            var identifier = p.GetRequiredParameter<string>("identifier");
            var quantityToPick = p.GetRequiredParameter<int>("quantityToPick");

            return new BarcodePickProductProxy(identifier, quantityToPick);
        });
    }

    /// <summary>
    /// itemData is required, but productIdentifier is read with GetParameter, so it is the one
    /// optional input of this factory.
    /// </summary>
    private static void AddBarcodePickProductProviderCallbackItem()
    {
        Container.Register<IBarcodePickProductProviderCallbackItem>(
            (ParameterDictionary p) =>
            {
                var itemData = p.GetRequiredParameter<string>("itemData");
                var productIdentifier = p.GetParameter<string>("productIdentifier");

                return BarcodePickProductProviderCallbackItemProxy.CreateProxy(
                    itemData,
                    productIdentifier
                );
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new status icon settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodePickStatusIconSettings()
    {
        Container.Register<IBarcodePickStatusIconSettings>(
            static () => new BarcodePickStatusIconSettingsProxy()
        );
    }

    /// <summary>
    /// Unlike its neighbours, this registers an Invoker type rather than a Proxy type.
    /// </summary>
    private static void AddBarcodePickStatusIconStyle()
    {
        Container.Register<IBarcodePickStatusIconStyleInvoker>(
            static () => new BarcodePickStatusIconStyleInvoker()
        );
    }

    /// <summary>
    /// Registered under "IBarcodePickView", together with a static object registered under
    /// "IBarcodePickViewStatic".
    /// </summary>
    private static void AddBarcodePickView()
    {
        Container.Register<IBarcodePickView>("IBarcodePickView", (ParameterDictionary p) =>
        {
            var parentView = p.GetRequiredParameter<Android.Views.ViewGroup>(
                "parentView"
            );
            var dataCaptureContext =
                p.GetRequiredParameter<DataCapture.Core.Capture.DataCaptureContext>(
                    "dataCaptureContext"
                );
            var mode = p.GetRequiredParameter<Pick.Capture.BarcodePick>("mode");
            var settings =
                p.GetRequiredParameter<Pick.UI.BarcodePickViewSettings>("settings");
            var cameraSettings = p.GetParameter<CameraSettings>("cameraSettings");

            // A null cameraSettings selects the four-argument Create; any other value selects the
            // overload that also takes camera settings.
            return cameraSettings == null
                ? BarcodePickViewProxy.Create(
                    parentView,
                    dataCaptureContext,
                    mode,
                    settings
                )
                : BarcodePickViewProxy.Create(
                    parentView,
                    dataCaptureContext,
                    mode,
                    settings,
                    cameraSettings
                );
        });

        // The static object's only provider reads BarcodePickViewProxy.HardwareTriggerSupported
        // when it is invoked.
        Container.Register<IBarcodePickViewStatic>("IBarcodePickViewStatic", static () =>
        {
            var value = new BarcodePickViewStatic();
            value.RegisterHardwareTriggerSupportedProvider(
                () => BarcodePickViewProxy.HardwareTriggerSupported
            );
            return value;
        });
    }

    /// <summary>
    /// Each invocation yields a new custom view highlight style proxy.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleCustomView()
    {
        Container.Register<IBarcodePickViewHighlightStyleCustomView>(
            static () => new BarcodePickViewHighlightStyleCustomViewProxy()
        );
    }

    /// <summary>
    /// view is required, while statusIconStyle is read through the indexer with as, so a null or
    /// differently typed entry becomes null.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleCustomViewResponse()
    {
        Container.Register<IBarcodePickViewHighlightStyleCustomViewResponse>(
            "IBarcodePickViewHighlightStyleCustomViewResponse",
            (ParameterDictionary p) =>
            {
                var view = p.GetRequiredParameter<Android.Views.View>(
                    "view"
                );
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleCustomViewResponseProxy.Create(
                    view,
                    statusIconstyle
                );
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new dot highlight style proxy.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleDot()
    {
        Container.Register<IBarcodePickViewHighlightStyleDot>(
            static () => new BarcodePickViewHighlightStyleDotProxy()
        );
    }

    /// <summary>
    /// Each invocation yields a new dot-with-icons highlight style proxy.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleDotWithIcons()
    {
        Container.Register<IBarcodePickViewHighlightStyleDotWithIcons>(
            static () => new BarcodePickViewHighlightStyleDotWithIconsProxy()
        );
    }

    /// <summary>
    /// Declared with a discarded ParameterDictionary parameter, unlike the dot styles above, which
    /// use parameterless lambdas; no input is read either way.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleRectangular()
    {
        Container.Register<IBarcodePickViewHighlightStyleRectangular>(
            static (ParameterDictionary _) =>
                new BarcodePickViewHighlightStyleRectangularProxy()
        );
    }

    /// <summary>
    /// Same discarded-parameter form as the rectangular style; each invocation yields a new proxy.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleRectangularWithIcons()
    {
        Container.Register<IBarcodePickViewHighlightStyleRectangularWithIcons>(
            static (ParameterDictionary _) =>
                new BarcodePickViewHighlightStyleRectangularWithIconsProxy()
        );
    }

    /// <summary>
    /// Six named registrations map to CreateProxy overloads. They differ in whether icons are
    /// Bitmaps, int resource ids or EvsanixIcons, and in whether separate selected-state brush and
    /// icon are given.
    /// </summary>
    private static void AddBarcodePickViewHighlightStyleResponse()
    {
        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithIconRegistrar",
            (ParameterDictionary p) =>
            {
                // Every reference input in this registrar uses as, so null or wrong-typed entries
                // become null instead of throwing.
                var brush = p["brush"] as Brush;
                var icon = p["icon"] as Bitmap;
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    icon,
                    statusIconstyle
                );
            }
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithIconResourceRegistrar",
            (ParameterDictionary p) =>
            {
                var brush = p["brush"] as Brush;
                // The icon is an int resource id and is unboxed, so this registrar throws on a
                // null or non-int iconResource even though its other inputs tolerate null. Because
                // icon is int here and Bitmap in WithIconRegistrar, the same CreateProxy name
                // binds to different overloads at compile time.
                var icon = (int)p["iconResource"];
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    icon,
                    statusIconstyle
                );
            }
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithSelectedIconRegistrar",
            (ParameterDictionary p) =>
            {
                var brush = p["brush"] as Brush;
                var selectedBrush = p["selectedBrush"] as Brush;
                var icon = p["icon"] as Bitmap;
                var selectedIcon = p["selectedIcon"] as Bitmap;
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    selectedBrush,
                    icon,
                    selectedIcon,
                    statusIconstyle
                );
            }
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithSelectedIconResourceRegistrar",
            (ParameterDictionary p) =>
            {
                var brush = p["brush"] as Brush;
                var selectedBrush = p["selectedBrush"] as Brush;
                // Both resource ids are unboxed, so each of iconResource and selectedIconResource
                // must hold a boxed int.
                var icon = (int)p["iconResource"];
                var selectedIcon = (int)p["selectedIconResource"];
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    selectedBrush,
                    icon,
                    selectedIcon,
                    statusIconstyle
                );
            }
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithIconAndSelectedIconRegistrar",
            (ParameterDictionary p) =>
            {
                var brush = p["brush"] as Brush;
                var selectedBrush = p["selectedBrush"] as Brush;
                // icon passes through RequireNotNull before its cast, while selectedIcon uses as
                // and may end up null.
                var icon = (EvsanixIcon)p["icon"].RequireNotNull("icon");
                var selectedIcon = p["selectedIcon"] as EvsanixIcon;
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    selectedBrush,
                    icon,
                    selectedIcon,
                    statusIconstyle
                );
            }
        );

        Container.Register<IBarcodePickViewHighlightStyleResponse>(
            "WithIconStyleRegistrar",
            (ParameterDictionary p) =>
            {
                var brush = p["brush"] as Brush;
                // Uses the same icon handling as the previous registrar but takes no
                // selection-state inputs; the EvsanixIcon type of icon decides which CreateProxy
                // overload is bound.
                var icon = (EvsanixIcon)p["icon"].RequireNotNull("icon");
                var statusIconstyle =
                    p["statusIconStyle"] as Pick.UI.BarcodePickStatusIconStyle;

                return BarcodePickViewHighlightStyleResponseProxy.CreateProxy(
                    brush,
                    icon,
                    statusIconstyle
                );
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new pick view settings proxy with constructor defaults.
    /// </summary>
    private static void AddBarcodePickViewSettings()
    {
        Container.Register<IBarcodePickViewSettings>(
            static () => new BarcodePickViewSettingsProxy()
        );
    }

    /// <summary>
    /// Registers the selection static object, with the same recommended camera settings provider
    /// pattern, and the IBarcodeSelection factory.
    /// </summary>
    private static void AddBarcodeSelection()
    {
        Container.Register<IBarcodeSelectionStatic>(() =>
        {
            var value = new BarcodeSelectionStatic();
            value.RegisterRecommendedCameraSettingsProvider(
                () => new CameraSettings(
                    BarcodeSelectionProxy.CreateRecommendedCameraSettingsProxy()
                )
            );
            return value;
        });

        Container.Register<IBarcodeSelection>((ParameterDictionary p) =>
        {
            // context uses as while settings is hard-cast, matching the batch factory.
            var context = p["context"] as DataCaptureContext;
            var settings = (BarcodeSelectionSettings)p["settings"];
            return BarcodeSelectionProxy.CreateProxy(context, settings);
        });
    }

    /// <summary>
    /// "DefaultRegistrar" builds an aimer selection from constructor defaults, while
    /// "AimerRegistrar" unboxes an aimer behavior and converts it with ToNative() first.
    /// </summary>
    private static void AddBarcodeSelectionAimerSelection()
    {
        Container.Register<IBarcodeSelectionAimerSelection>(
            "DefaultRegistrar",
            static () => new BarcodeSelectionAimerSelectionProxy()
        );

        Container.Register<IBarcodeSelectionAimerSelection>(
            "AimerRegistrar",
            (ParameterDictionary p) =>
            {
                // Unboxing the enum throws on a null entry, so AimerRegistrar needs aimerBehavior
                // to be set.
                var aimerBehavior = (BarcodeSelectionAimerBehavior)p[
                    "aimerBehavior"];

                return new BarcodeSelectionAimerSelectionProxy(
                    aimerBehavior.ToNative()
                );
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new automatic selection strategy proxy.
    /// </summary>
    private static void AddBarcodeSelectionAutoSelectionStrategy()
    {
        Container.Register<IBarcodeSelectionAutoSelectionStrategy>(
            static () => new BarcodeSelectionAutoSelectionStrategyProxy()
        );
    }

    /// <summary>
    /// Each invocation yields a new manual selection strategy proxy.
    /// </summary>
    private static void AddBarcodeSelectionManualSelectionStrategy()
    {
        Container.Register<IBarcodeSelectionManualSelectionStrategy>(
            static () => new BarcodeSelectionManualSelectionStrategyProxy()
        );
    }

    /// <summary>
    /// Registers the CreateProxy method group directly, so its signature, not a lambda written
    /// here, decides what the factory receives.
    /// </summary>
    private static void AddBarcodeSelectionSettings()
    {
        Container.Register<IBarcodeSelectionSettings>(BarcodeSelectionSettingsProxy.CreateProxy);
    }

    /// <summary>
    /// "DefaultRegistrar" builds a tap selection from constructor defaults, while
    /// "FreezeTapRegistrar" supplies both behaviors.
    /// </summary>
    private static void AddBarcodeSelectionTapSelection()
    {
        Container.Register<IBarcodeSelectionTapSelection>(
            "DefaultRegistrar",
            static () => new BarcodeSelectionTapSelectionProxy()
        );

        Container.Register<IBarcodeSelectionTapSelection>(
            "FreezeTapRegistrar",
            (ParameterDictionary p) =>
            {
                // Both behaviors are unboxed enums converted with ToNative(), and they are passed
                // in the order freeze, then tap.
                var freezeBehavior = (BarcodeSelectionFreezeBehavior)p[
                    "freezeBehavior"
                ];
                var tapBehavior = (BarcodeSelectionTapBehavior)p["tapBehavior"];

                return new BarcodeSelectionTapSelectionProxy(
                    freezeBehavior.ToNative(),
                    tapBehavior.ToNative()
                );
            }
        );
    }

    /// <summary>
    /// Same arrangement as the find feedback: DefaultFeedbackProxy() is called on each provider
    /// invocation and wrapped in a new BarcodeSelectionFeedback.
    /// </summary>
    private static void AddBarcodeSelectionFeedback()
    {
        Container.Register<IBarcodeSelectionFeedbackStatic>(static () =>
        {
            var value = new BarcodeSelectionFeedbackStatic();
            value.RegisterDefaultFeedbackProvider(
                () => new BarcodeSelectionFeedback(
                    BarcodeSelectionFeedbackProxy.DefaultFeedbackProxy()
                )
            );
            return value;
        });

        Container.Register<IBarcodeSelectionFeedback>(
            static () => new BarcodeSelectionFeedbackProxy()
        );
    }

    /// <summary>
    /// Each of the four brush providers takes a style, converts it with ToNative(), asks the proxy
    /// for the matching default brush and wraps it in a new Brush, so the aimed, selected,
    /// selecting and tracked defaults can differ per style.
    /// </summary>
    private static void AddBarcodeSelectionBasicOverlay()
    {
        Container.Register<IBarcodeSelectionBasicOverlayStatic>(() =>
        {
            var value = new BarcodeSelectionBasicOverlayStatic();
            value.RegisterDefaultAimedBrushProvider(
                (style) => new Brush(
                    BarcodeSelectionBasicOverlayProxy.DefaultAimedBrushProxy(
                        style.ToNative()
                    )
                )
            );
            value.RegisterDefaultSelectedBrushProvider(
                (style) => new Brush(
                    BarcodeSelectionBasicOverlayProxy.DefaultSelectedBrushProxy(
                        style.ToNative()
                    )
                )
            );
            value.RegisterDefaultSelectingBrushProvider(
                (style) => new Brush(
                    BarcodeSelectionBasicOverlayProxy.DefaultSelectingBrushProxy(
                        style.ToNative()
                    )
                )
            );
            value.RegisterDefaultTrackedBrushProvider(
                (style) => new Brush(
                    BarcodeSelectionBasicOverlayProxy.DefaultTrackedBrushProxy(
                        style.ToNative()
                    )
                )
            );

            return value;
        });

        Container.Register<IBarcodeSelectionBasicOverlay>((ParameterDictionary p) =>
        {
            var barcodeSelection =
                p.GetRequiredParameter<Selection.Capture.BarcodeSelection>(
                    "barcodeSelection"
                );
            // view is optional and is forwarded as read.
            var view = p.GetParameter<DataCaptureView>("view");
            // style is a nullable style read with GetParameter and passed to CreateProxy as is,
            // unlike the count view, which branches on HasValue.
            Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle? style =
                p.GetParameter<Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle>(
                    "style"
                );

            return BarcodeSelectionBasicOverlayProxy.CreateProxy(
                barcodeSelection,
                view,
                style
            );
        });
    }

    /// <summary>
    /// "default" builds a SparkScan with no settings, while "SparkScanSettings" requires settings
    /// and hands their Implementation, cast to SparkScanSettingsProxy, to the constructor.
    /// </summary>
    private static void AddSparkScan()
    {
        Container.Register<ISparkScan>(
            "default",
            static () => new SparkScanProxy()
        );

        Container.Register<ISparkScan>(
            "SparkScanSettings",
            (ParameterDictionary p) =>
            {
                var settings = p.GetRequiredParameter<SparkScanSettings>("settings");

                // The cast throws InvalidCastException if the settings wrap another implementation
                // type.
                return new SparkScanProxy(
                    (SparkScanSettingsProxy)settings.Implementation
                );
            }
        );
    }

    /// <summary>
    /// "default" builds settings from constructor defaults, while "CapturePreset" starts from a
    /// preset.
    /// </summary>
    private static void AddSparkScanSettings()
    {
        Container.Register<ISparkScanSettings>(
            "default",
            static () => new SparkScanSettingsProxy()
        );

        Container.Register<ISparkScanSettings>(
            "CapturePreset",
            (ParameterDictionary p) =>
            {
                // capturePreset is unboxed and converted with ToNative(), so a null entry throws
                // NullReferenceException.
                var capturePreset = (CapturePreset)p["capturePreset"];

                return new SparkScanSettingsProxy(capturePreset.ToNative());
            }
        );
    }

    /// <summary>
    /// Four named registrars each add one input to the previous one: message and resume delay; then
    /// visual feedback color; then brush; then a Feedback.
    /// </summary>
    private static void AddSparkScanBarcodeErrorFeedback()
    {
        Container.Register<ISparkScanBarcodeErrorFeedback>(
            "DefaultRegistrar",
            (ParameterDictionary p) =>
            {
                var message = (string)p["message"];
                // resumeCapturingDelay must hold a boxed TimeSpan. For example,
                // TimeSpan.FromSeconds(2) passes through, while a millisecond count stored as an
                // int throws InvalidCastException.
                var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];

                return new SparkScanBarcodeErrorFeedbackProxy(
                    message,
                    resumeCapturingDelay
                );
            }
        );

        Container.Register<ISparkScanBarcodeErrorFeedback>(
            "WithColorRegistrar",
            (ParameterDictionary p) =>
            {
                var message = (string)p["message"];
                var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];

                return new SparkScanBarcodeErrorFeedbackProxy(
                    message,
                    resumeCapturingDelay,
                    visualFeedbackColor
                );
            }
        );

        Container.Register<ISparkScanBarcodeErrorFeedback>(
            "WithBrushRegistrar",
            (ParameterDictionary p) =>
            {
                var message = (string)p["message"];
                var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];
                var brush = (Brush)p["brush"];

                return new SparkScanBarcodeErrorFeedbackProxy(
                    message,
                    resumeCapturingDelay,
                    visualFeedbackColor,
                    brush
                );
            }
        );

        Container.Register<ISparkScanBarcodeErrorFeedback>(
            "WithFeedbackRegistrar",
            (ParameterDictionary p) =>
            {
                var message = (string)p["message"];
                var resumeCapturingDelay = (TimeSpan)p["resumeCapturingDelay"];
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];
                var brush = (Brush)p["brush"];
                // feedback uses as, so a wrong-typed entry becomes null instead of throwing.
                // message and brush, cast with (string) and (Brush), let null through but throw on
                // a wrong type, and the TimeSpan and Color structs throw on either.
                var feedback = p["feedback"] as DataCapture.Core.Common.Feedback.Feedback;

                return new SparkScanBarcodeErrorFeedbackProxy(
                    message,
                    resumeCapturingDelay,
                    visualFeedbackColor,
                    brush,
                    feedback
                );
            }
        );
    }

    /// <summary>
    /// Mirrors the error feedback ladder without message or delay: defaults, then color, then color
    /// and brush, then those plus a Feedback.
    /// </summary>
    private static void AddSparkScanBarcodeSuccessFeedback()
    {
        Container.Register<ISparkScanBarcodeSuccessFeedback>(
            "DefaultRegistrar",
            static () => new SparkScanBarcodeSuccessFeedbackProxy()
        );

        Container.Register<ISparkScanBarcodeSuccessFeedback>(
            "WithColorRegistrar",
            (ParameterDictionary p) =>
            {
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];

                return new SparkScanBarcodeSuccessFeedbackProxy(
                    visualFeedbackColor
                );
            }
        );

        Container.Register<ISparkScanBarcodeSuccessFeedback>(
            "WithBrushRegistrar",
            (ParameterDictionary p) =>
            {
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];
                var brush = (Brush)p["brush"];

                return new SparkScanBarcodeSuccessFeedbackProxy(
                    visualFeedbackColor,
                    brush
                );
            }
        );

        Container.Register<ISparkScanBarcodeSuccessFeedback>(
            "WithFeedbackRegistrar",
            (ParameterDictionary p) =>
            {
                var visualFeedbackColor = (Color)p["visualFeedbackColor"];
                var brush = (Brush)p["brush"];
                // As in the error feedback, only feedback uses as, while the color is unboxed and
                // the brush is hard-cast.
                var feedback = p["feedback"] as DataCapture.Core.Common.Feedback.Feedback;

                return new SparkScanBarcodeSuccessFeedbackProxy(
                    visualFeedbackColor,
                    brush,
                    feedback
                );
            }
        );
    }

    /// <summary>
    /// The only registrar here is the named one. Both behaviors are unboxed enums passed without
    /// ToNative(), unlike the selection behaviors.
    /// </summary>
    private static void AddSparkScanScanningModeDefault()
    {
        Container.Register<ISparkScanScanningModeDefault>(
            "WithScanPreviewBehaviorRegistrar",
            static (ParameterDictionary p) =>
            {
                var scanningBehavior = (Spark.UI.SparkScanScanningBehavior)p[
                    "scanningBehavior"
                ];
                var previewBehavior = (Spark.UI.SparkScanPreviewBehavior)p[
                    "previewBehavior"
                ];

                return new SparkScanScanningModeDefaultProxy(
                    scanningBehavior,
                    previewBehavior
                );
            }
        );
    }

    /// <summary>
    /// Same inputs and casts as the default scanning mode, but builds the target mode proxy.
    /// </summary>
    private static void AddSparkScanScanningModeTarget()
    {
        Container.Register<ISparkScanScanningModeTarget>(
            "WithScanPreviewBehaviorRegistrar",
            static (ParameterDictionary p) =>
            {
                var scanningBehavior = (Spark.UI.SparkScanScanningBehavior)p[
                    "scanningBehavior"
                ];
                var previewBehavior = (Spark.UI.SparkScanPreviewBehavior)p[
                    "previewBehavior"
                ];

                return new SparkScanScanningModeTargetProxy(
                    scanningBehavior,
                    previewBehavior
                );
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new toast settings proxy with constructor defaults.
    /// </summary>
    private static void AddSparkScanToastSettings()
    {
        Container.Register<ISparkScanToastSettings>(
            static () => new SparkScanToastSettingsProxy()
        );
    }

    /// <summary>
    /// Registered under "ISparkScanView". The context key here is "context", whereas the AR, count,
    /// find and pick view factories read "dataCaptureContext".
    /// </summary>
    private static void AddSparkScanView()
    {
        Container.Register<ISparkScanView>(
            "ISparkScanView",
            (ParameterDictionary p) =>
            {
                var parentView = p.GetRequiredParameter<Android.Views.View>(
                    "parentView"
                );
                var context = p.GetRequiredParameter<DataCaptureContext>("context");
                var sparkScan = p.GetRequiredParameter<Spark.Capture.SparkScan>("sparkScan");
                var settings = p.GetRequiredParameter<Spark.UI.SparkScanViewSettings>("settings");

                return SparkScanViewProxy.Create(parentView, context, sparkScan, settings);
            }
        );

        // The static object gets two providers, hardware trigger support and the default brush,
        // each read from SparkScanViewProxy when invoked.
        Container.Register<ISparkScanViewStatic>(
            "ISparkScanViewStatic",
            static () =>
            {
                var value = new SparkScanViewStatic();
                value.RegisterHardwareTriggerSupportedProvider(
                    () => SparkScanViewProxy.HardwareTriggerSupported
                );
                value.RegisterDefaultBrushProvider(
                    () => SparkScanViewProxy.DefaultBrush
                );
                return value;
            }
        );
    }

    /// <summary>
    /// Each invocation yields a new SparkScan view settings proxy with constructor defaults.
    /// </summary>
    private static void AddSparkScanViewSettings()
    {
        Container.Register<ISparkScanViewSettings>(
            static () => new SparkScanViewSettingsProxy()
        );
    }

    /// <summary>
    /// This is the only registration wrapped in IPlatformSpecificFeature, here for
    /// IMacroModeControl, with a new MacroModeControlFeature per invocation.
    /// </summary>
    private static void AddMacroModeControl()
    {
        Container.Register<IPlatformSpecificFeature<IMacroModeControl>>(
            static () => new MacroModeControlFeature()
        );
    }

    /// <summary>
    /// Registered under "IBarcodeCaptureOverlay". barcodeCapture is hard-cast while view uses as,
    /// so a view entry of another type becomes null.
    /// </summary>
    private static void AddBarcodeCaptureOverlay()
    {
        Container.Register<IBarcodeCaptureOverlay>(
            "IBarcodeCaptureOverlay",
            (ParameterDictionary p) =>
            {
                var barcodeCapture =
                    (BarcodeCapture)p["barcodeCapture"];
                var view = p["view"] as DataCaptureView;

                // The third CreateProxy argument is fixed to null because this factory reads no
                // style entry.
                return BarcodeCaptureOverlayProxy.CreateProxy(barcodeCapture, view, null);
            }
        );

        // The static lambda calls DefaultBrushProxy() on every invocation and wraps the result in
        // a new Brush.
        Container.Register<IBarcodeCaptureOverlayStatic>(static () =>
        {
            var value = new BarcodeCaptureOverlayStatic();
            value.RegisterDefaultBrushProvider(
                static () => new Brush(BarcodeCaptureOverlayProxy.DefaultBrushProxy())
            );
            return value;
        });
    }

    /// <summary>
    /// Calls each private Add method once, grouped by feature. Every Add method except
    /// AddBarcodeCaptureFeedback hands Container a lambda or method group, so the proxies behind
    /// those registrations are built when the delegates run, not during this call.
    /// </summary>
    public static void Initialize()
    {
        AddBarcodeAr();
        AddBarcodeArCircleHighlight();
        AddBarcodeArFeedback();
        AddBarcodeArInfoAnnotation();
        AddBarcodeArInfoAnnotationBodyComponent();
        AddBarcodeArInfoAnnotationFooter();
        AddBarcodeArInfoAnnotationHeader();
        AddBarcodeArPopoverAnnotation();
        AddBarcodeArPopoverAnnotationButton();
        AddBarcodeArRectangleHighlight();
        AddBarcodeArResponsiveAnnotation();
        AddBarcodeArSettings();
        AddBarcodeArStatusIconAnnotation();
        AddBarcodeArView();
        AddBarcodeArViewSettings();
        AddBarcodeBatch();
        AddBarcodeBatchSettings();
        AddBarcodeBatchAdvancedOverlay();
        AddBarcodeBatchBasicOverlay();
        AddBarcodeCapture();
        AddBarcodeCaptureSettings();
        AddBarcodeCaptureFeedback();
        AddBarcodeCaptureOverlay();
        AddBarcodeCount();
        AddBarcodeCountCaptureList();
        AddBarcodeCountSettings();
        AddBarcodeCountView();
        AddBarcodeCountFeedback();
        AddBarcodeCountStatusItem();
        AddBarcodeCountStatusResultAbort();
        AddBarcodeCountStatusResultError();
        AddBarcodeCountStatusResultSuccess();
        AddCoordinate2d();
        AddTargetBarcode();
        AddArucoMarker();
        AddArucoDictionary();
        AddSymbologyDescription();
        AddBarcodeFilterHighlightSettingsBrush();
        AddBarcodeFind();
        AddBarcodeFindItem();
        AddBarcodeFindItemContent();
        AddBarcodeFindItemSearchOptions();
        AddBarcodeFindFeedback();
        AddBarcodeFindSettings();
        AddBarcodeFindView();
        AddBarcodeFindViewSettings();
        AddBarcodePick();
        AddBarcodePickAsyncMapperProductProvider();
        AddBarcodePickProduct();
        AddBarcodePickProductProviderCallbackItem();
        AddBarcodePickSettings();
        AddBarcodePickStatusIconSettings();
        AddBarcodePickStatusIconStyle();
        AddBarcodePickView();
        AddBarcodePickViewHighlightStyleCustomView();
        AddBarcodePickViewHighlightStyleCustomViewResponse();
        AddBarcodePickViewHighlightStyleDot();
        AddBarcodePickViewHighlightStyleDotWithIcons();
        AddBarcodePickViewHighlightStyleRectangular();
        AddBarcodePickViewHighlightStyleRectangularWithIcons();
        AddBarcodePickViewHighlightStyleResponse();
        AddBarcodePickViewSettings();
        AddBarcodeSelection();
        AddBarcodeSelectionAimerSelection();
        AddBarcodeSelectionAutoSelectionStrategy();
        AddBarcodeSelectionBasicOverlay();
        AddBarcodeSelectionFeedback();
        AddBarcodeSelectionManualSelectionStrategy();
        AddBarcodeSelectionSettings();
        AddBarcodeSelectionTapSelection();
        AddSparkScan();
        AddSparkScanBarcodeErrorFeedback();
        AddSparkScanBarcodeSuccessFeedback();
        AddSparkScanScanningModeDefault();
        AddSparkScanScanningModeTarget();
        AddSparkScanSettings();
        AddSparkScanToastSettings();
        AddSparkScanView();
        AddSparkScanViewSettings();
        AddMacroModeControl();
    }
}
