/*
 * Internal contract that the public overlay wrapper delegates to, implemented per platform and
 * linked back to its owning wrapper through IOwner.
 */
using System;

using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Viewfinder;

namespace Evsanix.DataCapture.Barcode.UI.Overlay.Internals
{
    internal interface IBarcodeCaptureOverlay : IOwner<BarcodeCaptureOverlay>
    {
        /// <summary>
        /// One static function shared by every implementation. BarcodeCaptureOverlay's static
        /// constructor assigns it.
        /// </summary>
        static Func<BarcodeCaptureOverlayStyle, Brush> DefaultBrushForStyle { get; set; }

        IViewfinder Viewfinder { get; set; }
        Brush Brush { get; set; }
        bool ShouldShowScanAreaGuides { get; set; }
        BarcodeCaptureOverlayStyle Style { get; }

        void SetProperty(string name, object value);
    }
}
