/*
 * Wraps a platform overlay implementation behind a public API that draws barcode capture feedback
 * on a view. The static constructor registers a factory with the container and sets the shared
 * default-brush function, both before any instance exists. Each constructor then resolves an
 * implementation with a keyed parameter dictionary and points its Owner back at the wrapper. Every
 * property after that forwards to the implementation. Default brushes are fetched from the
 * platform once per style and then cached.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI;
using Evsanix.DataCapture.Core.UI.Overlay;
using Evsanix.DataCapture.Core.UI.Overlay.Platform.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

using AndroidBarcodeCaptureOverlayProxy = Evsanix.DataCapture.Barcode.UI.Overlay.Platform.Android.BarcodeCaptureOverlayProxy;

namespace Evsanix.DataCapture.Barcode.UI.Overlay
{
    [SuppressMessage("Major Code Smell",
                     "S4018:Generic methods should provide type parameters",
                     Justification = "Container.Resolve<T>")]
    public class BarcodeCaptureOverlay : IDataCaptureOverlay
    {
        /// <summary>
        /// Cache of default brushes keyed by style, filled on demand by DefaultBrushForStyle. With
        /// PublicationOnly, threads that race on the first read may each build a dictionary, but
        /// only one instance is kept and seen by all of them.
        /// </summary>
        internal static readonly Lazy<IDictionary<BarcodeCaptureOverlayStyle, Brush>> defaultBrushes =
          new Lazy<IDictionary<BarcodeCaptureOverlayStyle, Brush>>(() =>
            new Dictionary<BarcodeCaptureOverlayStyle, Brush>(), LazyThreadSafetyMode.PublicationOnly);

        /// <summary>
        /// A static constructor runs before any instance is created or any static member is used,
        /// so the factory below is registered before the first Resolve in the instance constructor.
        /// </summary>
        static BarcodeCaptureOverlay()
        {
            Container.Register<IBarcodeCaptureOverlay>(parameters =>
            {
                // These keys must match the ones the instance constructor puts into its
                // dictionary. The view is read with 'as', so a null view passes through as null,
                // and a null style becomes an empty nullable.
                var barcodeCapture = (BarcodeCapture)parameters["barcodeCapture"];
                var view = parameters["view"] as DataCaptureView;
                var style = (BarcodeCaptureOverlayStyle?)parameters["style"];
                return AndroidBarcodeCaptureOverlayProxy.CreateProxy(barcodeCapture, view, style);
            });

            // Converts the managed style to its native form, asks the platform for that style's
            // default brush proxy, and wraps the result in a managed Brush.
            IBarcodeCaptureOverlay.DefaultBrushForStyle = style =>
                new Brush(AndroidBarcodeCaptureOverlayProxy.DefaultBrushForStyleProxy(style.ToNative()));
        }

        internal IBarcodeCaptureOverlay Implementation { get; private set; }

        internal BarcodeCaptureOverlay(BarcodeCapture barcodeCapture,
                                       DataCaptureView view,
                                       BarcodeCaptureOverlayStyle? style = null)
        {
            Implementation = Container.Resolve<IBarcodeCaptureOverlay>(new Dictionary<string, object>()
            {
                { "barcodeCapture", barcodeCapture },
                { "view", view },
                { "style", style }
            });
            // The back-reference lets the implementation reach the public wrapper that owns it.
            Implementation.Owner = this;
        }

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture,
                                                   DataCaptureView view,
                                                   BarcodeCaptureOverlayStyle style)
        {
            // Only barcodeCapture is null-checked here. The view is passed through unchanged and
            // may be null.
            return new BarcodeCaptureOverlay(barcodeCapture.RequireNotNull(nameof(barcodeCapture)), view, style);
        }

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture, DataCaptureView view)
        {
            return new BarcodeCaptureOverlay(barcodeCapture.RequireNotNull(nameof(barcodeCapture)), view);
        }

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture,
                                                   BarcodeCaptureOverlayStyle style)
        {
            // A null view creates an overlay that is not tied to any view at creation time.
            return new BarcodeCaptureOverlay(barcodeCapture.RequireNotNull(nameof(barcodeCapture)),
                                             null,
                                             style);
        }

        public static BarcodeCaptureOverlay Create(BarcodeCapture barcodeCapture)
        {
            // Leaving out the style passes null, so the proxy uses the native constructor that
            // takes no style.
            return new BarcodeCaptureOverlay(barcodeCapture.RequireNotNull(nameof(barcodeCapture)), null);
        }

        public IViewfinder Viewfinder
        {
            get => Implementation.Viewfinder;
            set => Implementation.Viewfinder = value;
        }

        public Brush Brush
        {
            get => Implementation.Brush;
            // A null brush is rejected here, before it can reach the proxy's cast of
            // value.Implementation.
            set => Implementation.Brush = value.RequireNotNull(nameof(Brush));
        }

        public static Brush DefaultBrushForStyle(BarcodeCaptureOverlayStyle style)
        {
            // Only the first request for each style calls into the platform. For example, two
            // calls with the same style return the same Brush instance.
            if (!defaultBrushes.Value.ContainsKey(style))
                defaultBrushes.Value[style] = IBarcodeCaptureOverlay.DefaultBrushForStyle(style);

            return defaultBrushes.Value[style];
        }

        public bool ShouldShowScanAreaGuides
        {
            get => Implementation.ShouldShowScanAreaGuides;
            set => Implementation.ShouldShowScanAreaGuides = value;
        }

        /// <summary>
        /// Read-only, because the style is fixed when the overlay is created.
        /// </summary>
        public BarcodeCaptureOverlayStyle Style => Implementation.Style;

        public void SetProperty(string name, object value)
        {
            name.RequireNotNull(nameof(name));

            Implementation?.SetProperty(name, value);
        }

        /// <summary>
        /// The cast works because the registered factory produces the Android proxy. An
        /// implementation of any other type would throw InvalidCastException here.
        /// </summary>
        IDataCaptureOverlayProxy IDataCaptureOverlay.GetProxy() => (AndroidBarcodeCaptureOverlayProxy)Implementation;
    }
}
