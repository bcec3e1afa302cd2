/*
 * Declares the platform view that BarcodeArView drives. It takes highlight and annotation
 * providers for the visuals and shows or hides the torch, zoom and camera-switch controls at
 * chosen anchors. It also raises HighlightForBarcodeTapped. The scanning calls Start, Stop, Pause
 * and Reset are separate from OnResume and OnPause.
 */
using Evsanix.DataCapture.Common.Internals;
using System;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Internals
{
    /// <summary>
    /// The platform side of <see cref="BarcodeArView"/>.
    /// </summary>
    internal interface IBarcodeArView : IOwnedBy<BarcodeArView>
    {
        IBarcodeArHighlightProvider HighlightProvider { get; set; }
        IBarcodeArAnnotationProvider AnnotationProvider { get; set; }
        bool ShouldShowTorchControl { get; set; }
        bool ShouldShowZoomControl { get; set; }
        bool ShouldShowCameraSwitchControl { get; set; }
        Anchor TorchControlPosition { get; set; }
        Anchor ZoomControlPosition { get; set; }
        Anchor CameraSwitchControlPosition { get; set; }
        void Start();
        void Stop();
        void Pause();
        void Reset();
        void OnResume();
        void OnPause();
        event EventHandler<HighlightForBarcodeTappedEventArgs> HighlightForBarcodeTapped;
    }
}
