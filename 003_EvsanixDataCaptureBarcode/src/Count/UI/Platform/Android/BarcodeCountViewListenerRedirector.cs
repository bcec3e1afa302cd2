/*
 * Forwards every callback of the Java barcode count view listener to the managed
 * IBarcodeCountViewListener given at construction. Each call wraps the Java tracked barcode in a
 * new TrackedBarcode, so the app only ever sees managed barcode objects. Brush answers travel back
 * the other way by taking the returned brush's Implementation as a BrushProxy. The proxy-view
 * overloads differ only in passing view.Owner, so both bindings reach the same listener methods in
 * the same way.
 */
using Evsanix.DataCapture.Barcode.Batch.Data;
using Evsanix.DataCapture.Barcode.Batch.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;
using ViewListenerProxy = Evsanix.DataCapture.Barcode.Count.UI.IBarcodeCountViewListenerProxy;

namespace Evsanix.DataCapture.Barcode.Count.UI.Platform.Android
{
    /// <summary>
    /// The Java view listener that stands for the app's <see cref="IBarcodeCountViewListener"/>:
    /// it asks the app for the brush of each barcode and passes on the taps, with the managed view
    /// and tracked barcode. Both bindings of the Java listener name it, one with the view itself
    /// and one with its proxy, whose owner is the view. A tapped cluster has no managed form and is
    /// not passed on.
    /// </summary>
    internal class BarcodeCountViewListenerRedirector : Java.Lang.Object, ViewListenerProxy, IBarcodeCountViewListenerProxy
    {
        /// <summary>
        /// The app's listener is set once in the constructor and is never null, so every forwarding
        /// method can call it without a check.
        /// </summary>
        private readonly IBarcodeCountViewListener listener;

        public BarcodeCountViewListenerRedirector(IBarcodeCountViewListener listener)
        {
            // Rejects a null listener here, at construction, instead of letting it fail later
            // inside a Java callback.
            this.listener = ArgumentValidation.RequireNotNull(listener, nameof(listener));
        }

        /// <summary>
        /// A null brush from the listener yields null, and so does a brush whose Implementation is
        /// not a BrushProxy. In either case the Java side gets no brush for this barcode.
        /// </summary>
        public BrushProxy BrushForRecognizedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRecognizedBarcode(view, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForRecognizedBarcodeNotInList(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRecognizedBarcodeNotInList(view, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForAcceptedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForAcceptedBarcode(view, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForRejectedBarcode(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRejectedBarcode(view, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        /// <summary>
        /// Tap callbacks return nothing. A new TrackedBarcode wrapper is made on every call, so
        /// each tap hands the app a new managed object, even when the same barcode is tapped again.
        /// </summary>
        public void OnRecognizedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRecognizedBarcodeTapped(view, new TrackedBarcode(trackedBarcode));

        public void OnRecognizedBarcodeNotInListTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRecognizedBarcodeNotInListTapped(view, new TrackedBarcode(trackedBarcode));

        public void OnAcceptedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnAcceptedBarcodeTapped(view, new TrackedBarcode(trackedBarcode));

        public void OnRejectedBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRejectedBarcodeTapped(view, new TrackedBarcode(trackedBarcode));

        /// <summary>
        /// The filtered barcode is wrapped as an ordinary TrackedBarcode, just like the others; no
        /// separate managed type is used for it.
        /// </summary>
        public void OnFilteredBarcodeTapped(BarcodeCountView view, TrackedBarcodeProxy filteredBarcode) =>
            listener.OnFilteredBarcodeTapped(view, new TrackedBarcode(filteredBarcode));

        /// <summary>
        /// Completion carries no barcode, so only the view is passed on.
        /// </summary>
        public void OnCaptureListCompleted(BarcodeCountView view) =>
            listener.OnCaptureListCompleted(view);

        public void OnClusterTapped(BarcodeCountView view, Cluster cluster)
        {
        }

        /// <summary>
        /// Mirrors the BarcodeCountView overload above, with the view argument taken from
        /// view.Owner. Brush and tap handling therefore match whichever binding makes the call.
        /// </summary>
        public BrushProxy BrushForRecognizedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRecognizedBarcode(view.Owner, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForRecognizedBarcodeNotInList(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRecognizedBarcodeNotInList(view.Owner, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForAcceptedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForAcceptedBarcode(view.Owner, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public BrushProxy BrushForRejectedBarcode(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.BrushForRejectedBarcode(view.Owner, new TrackedBarcode(trackedBarcode))?.Implementation as BrushProxy;

        public void OnRecognizedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRecognizedBarcodeTapped(view.Owner, new TrackedBarcode(trackedBarcode));

        public void OnRecognizedBarcodeNotInListTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRecognizedBarcodeNotInListTapped(view.Owner, new TrackedBarcode(trackedBarcode));

        public void OnAcceptedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnAcceptedBarcodeTapped(view.Owner, new TrackedBarcode(trackedBarcode));

        public void OnRejectedBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy trackedBarcode) =>
            listener.OnRejectedBarcodeTapped(view.Owner, new TrackedBarcode(trackedBarcode));

        public void OnFilteredBarcodeTapped(BarcodeCountViewProxy view, TrackedBarcodeProxy filteredBarcode) =>
            listener.OnFilteredBarcodeTapped(view.Owner, new TrackedBarcode(filteredBarcode));

        public void OnCaptureListCompleted(BarcodeCountViewProxy view) =>
            listener.OnCaptureListCompleted(view.Owner);

        public void OnClusterTapped(BarcodeCountViewProxy view, Cluster cluster)
        {
        }
    }
}
