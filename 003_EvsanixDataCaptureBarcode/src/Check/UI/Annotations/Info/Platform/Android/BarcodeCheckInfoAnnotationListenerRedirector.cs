/*
 * Each instance is built for one listener and one managed annotation. It ignores the proxy objects
 * Java passes and always reports the stored annotation. Taps on the whole annotation, header or
 * footer forward directly. Icon taps on a body row forward only after their index is checked
 * against the managed body.
 */
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info.Platform.Android
{
    /// <summary>
    /// Forwards Java's tap callbacks to the app's listener, with the managed annotation it was
    /// built for and the managed body row at the tapped index.
    /// </summary>
    internal class BarcodeCheckInfoAnnotationListenerRedirector : Java.Lang.Object, IBarcodeCheckInfoAnnotationListenerProxy
    {
        /// <summary>
        /// The app's listener, where every forwarded callback ends.
        /// </summary>
        private readonly IBarcodeCheckInfoAnnotationListener redirector;
        private readonly BarcodeCheckInfoAnnotation annotation;

        public BarcodeCheckInfoAnnotationListenerRedirector(IBarcodeCheckInfoAnnotationListener listener, BarcodeCheckInfoAnnotation annotation)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.annotation = ArgumentValidation.RequireNotNull(annotation, nameof(annotation));
        }

        /// <summary>
        /// annotationProxy is not read; this instance serves one annotation, so the stored one is
        /// reported.
        /// </summary>
        public void OnInfoAnnotationTapped(BarcodeCheckInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationTapped(annotation);
        }

        public void OnInfoAnnotationHeaderTapped(BarcodeCheckInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationHeaderTapped(annotation);
        }

        public void OnInfoAnnotationFooterTapped(BarcodeCheckInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationFooterTapped(annotation);
        }

        /// <summary>
        /// The managed row is looked up by index with GetBodyComponent rather than taken from
        /// componentProxy. An index outside the body drops the tap without calling the listener.
        /// </summary>
        public void OnInfoAnnotationLeftIconTapped(BarcodeCheckInfoAnnotationProxy annotationProxy, BarcodeCheckInfoAnnotationBodyComponentProxy componentProxy, int componentIndex)
        {
            if (IsValidComponentIndex(componentIndex))
            {
                redirector.OnInfoAnnotationLeftIconTapped(annotation, annotation.GetBodyComponent(componentIndex), componentIndex);
            }
        }

        public void OnInfoAnnotationRightIconTapped(BarcodeCheckInfoAnnotationProxy annotationProxy, BarcodeCheckInfoAnnotationBodyComponentProxy componentProxy, int componentIndex)
        {
            if (IsValidComponentIndex(componentIndex))
            {
                redirector.OnInfoAnnotationRightIconTapped(annotation, annotation.GetBodyComponent(componentIndex), componentIndex);
            }
        }

        /// <summary>
        /// Accepts 0 through Body.Count - 1. With a three-row body, index 2 passes while 3 and -1
        /// are ignored.
        /// </summary>
        private bool IsValidComponentIndex(int componentIndex)
        {
            return componentIndex >= 0 && componentIndex < annotation.Body.Count;
        }
    }
}
