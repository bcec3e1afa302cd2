/*
 * Builds brush-based barcode filter highlight settings on top of an implementation object obtained
 * from a service container. The static constructor registers a factory that reads the "brush"
 * entry and builds an Android proxy, and C# runs it before any constructor, so the later resolve
 * finds that factory. Both properties forward to the implementation.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;

namespace Evsanix.DataCapture.Barcode.Filter.UI.Overlay
{
    public class BarcodeFilterHighlightSettingsBrush : IBarcodeFilterHighlightSettings
    {
        static BarcodeFilterHighlightSettingsBrush()
        {
            Container.Register<IBarcodeFilterHighlightSettingsBrush>(p =>
            {
                var brush = (Brush)p["brush"];
                return new Evsanix.DataCapture.Barcode.Filter.UI.Overlay.Platform.Android.BarcodeFilterHighlightSettingsBrushProxy(brush);
            });
        }

        internal IBarcodeFilterHighlightSettingsBrush Implementation { get; private set; }

        internal BarcodeFilterHighlightSettingsBrush(Brush brush)
        {
            // The dictionary key must match the "brush" key the registered factory reads.
            Implementation = Container.Resolve<IBarcodeFilterHighlightSettingsBrush>(new Dictionary<string, object>
            {
                { "brush", brush },
            });
            // Both constructors point the implementation back at this wrapper.
            Implementation.Owner = this;
        }

        internal BarcodeFilterHighlightSettingsBrush(IBarcodeFilterHighlightSettingsBrush implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Brush Brush => Implementation.Brush;

        public BarcodeFilterHighlightType HighlightType => Implementation.HighlightType;

        /// <summary>
        /// Public entry point, since the constructors are internal.
        /// </summary>
        public static IBarcodeFilterHighlightSettings Create(Brush brush)
        {
            return new BarcodeFilterHighlightSettingsBrush(brush);
        }
    }
}
