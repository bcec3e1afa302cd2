/*
 * Wraps the camera view of the AR mode. A view can only be made through Create, which resolves the
 * implementation by type from the parent view, the capture mode, the context, the view settings
 * and optional camera settings; the private constructor then makes the wrapper its owner.
 * Providers, control visibility and positions, the lifecycle calls and the tap event all forward
 * to Implementation, and the wrapper keeps no state of its own.
 */
using System;
using Android.Views;
using Evsanix.DataCapture.Barcode.Ar.Capture;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations;
using Evsanix.DataCapture.Barcode.Ar.UI.Highlight;
using Evsanix.DataCapture.Barcode.Ar.UI.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Ar.UI
{
    /// <summary>
    /// The camera view of a <see cref="BarcodeAr"/>, added to a parent view, that draws highlights
    /// and annotations over the barcodes it tracks.
    /// </summary>
    public sealed class BarcodeArView
    {
        internal IBarcodeArView Implementation { get; }

        /// <summary>
        /// Private, so callers cannot wrap an implementation themselves. Create is the only way in,
        /// and it always hands over the result of Container.Resolve.
        /// </summary>
        BarcodeArView(IBarcodeArView implementation)
        {
            Implementation = implementation;
            Implementation.SetOwner(this);
        }

        /// <summary>
        /// No argument is checked here. cameraSettings defaults to null and is then passed as a
        /// null entry in the parameter dictionary, unlike the settings of BarcodeAr, which are
        /// guarded.
        /// </summary>
        public static BarcodeArView Create(ViewGroup parentView, BarcodeAr barcodeAr, DataCaptureContext dataCaptureContext, BarcodeArViewSettings settings, CameraSettings? cameraSettings = null) =>
            new BarcodeArView(Container.Resolve<IBarcodeArView>(new ParameterDictionary
            {
                { "parentView", parentView },
                { "barcodeAr", barcodeAr },
                { "dataCaptureContext", dataCaptureContext },
                { "settings", settings },
                { "cameraSettings", cameraSettings }
            }));

        /// <summary>
        /// Setting null is not rejected here; what a null provider means is up to the
        /// implementation.
        /// </summary>
        public IBarcodeArHighlightProvider HighlightProvider
        {
            get => Implementation.HighlightProvider;
            set => Implementation.HighlightProvider = value;
        }

        public IBarcodeArAnnotationProvider AnnotationProvider
        {
            get => Implementation.AnnotationProvider;
            set => Implementation.AnnotationProvider = value;
        }

        public bool ShouldShowTorchControl
        {
            get => Implementation.ShouldShowTorchControl;
            set => Implementation.ShouldShowTorchControl = value;
        }

        public bool ShouldShowZoomControl
        {
            get => Implementation.ShouldShowZoomControl;
            set => Implementation.ShouldShowZoomControl = value;
        }

        public bool ShouldShowCameraSwitchControl
        {
            get => Implementation.ShouldShowCameraSwitchControl;
            set => Implementation.ShouldShowCameraSwitchControl = value;
        }

        public Anchor TorchControlPosition
        {
            get => Implementation.TorchControlPosition;
            set => Implementation.TorchControlPosition = value;
        }

        public Anchor ZoomControlPosition
        {
            get => Implementation.ZoomControlPosition;
            set => Implementation.ZoomControlPosition = value;
        }

        public Anchor CameraSwitchControlPosition
        {
            get => Implementation.CameraSwitchControlPosition;
            set => Implementation.CameraSwitchControlPosition = value;
        }

        /// <summary>
        /// Start, Stop, Pause, Reset, OnResume and OnPause forward directly, with no check or
        /// bookkeeping here, so any required order between them is the implementation's.
        /// </summary>
        public void Start() => Implementation.Start();

        public void Stop() => Implementation.Stop();

        public void Pause() => Implementation.Pause();

        public void Reset() => Implementation.Reset();

        public void OnResume() => Implementation.OnResume();

        public void OnPause() => Implementation.OnPause();

        /// <summary>
        /// Handlers are attached to the implementation's event, so removing one needs the same
        /// delegate instance that was added.
        /// </summary>
        public event EventHandler<HighlightForBarcodeTappedEventArgs> HighlightForBarcodeTapped
        {
            add => Implementation.HighlightForBarcodeTapped += value;
            remove => Implementation.HighlightForBarcodeTapped -= value;
        }
    }
}
