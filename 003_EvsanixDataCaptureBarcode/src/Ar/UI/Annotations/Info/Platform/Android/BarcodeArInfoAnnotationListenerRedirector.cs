/*
 * Receives tap callbacks from the Java annotation side and forwards them to a managed listener. In
 * place of the proxy arguments it passes the managed annotation captured at construction. Icon
 * taps carry a body index, which is checked against the managed annotation's body; an out-of-range
 * tap is dropped, and a valid one is passed on with the managed component found at that index.
 */
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info.Platform.Android
{
    internal class BarcodeArInfoAnnotationListenerRedirector : Java.Lang.Object, IBarcodeArInfoAnnotationListenerProxy
    {
        private readonly IBarcodeArInfoAnnotationListener redirector;
        private readonly BarcodeArInfoAnnotation annotation;

        /// <summary>
        /// Both arguments go through `RequireNotNull`, and the stored annotation is the one passed
        /// on with every forwarded call.
        /// </summary>
        public BarcodeArInfoAnnotationListenerRedirector(IBarcodeArInfoAnnotationListener listener, BarcodeArInfoAnnotation annotation)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.annotation = ArgumentValidation.RequireNotNull(annotation, nameof(annotation));
        }

        /// <summary>
        /// `annotationProxy` is ignored, and the listener always receives the managed annotation
        /// stored in this object.
        /// </summary>
        public void OnInfoAnnotationTapped(BarcodeArInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationTapped(annotation);
        }

        public void OnInfoAnnotationHeaderTapped(BarcodeArInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationHeaderTapped(annotation);
        }

        public void OnInfoAnnotationFooterTapped(BarcodeArInfoAnnotationProxy annotationProxy)
        {
            redirector.OnInfoAnnotationFooterTapped(annotation);
        }

        /// <summary>
        /// `componentProxy` is ignored. The component is looked up by index in the managed
        /// annotation's body, and an invalid index drops the tap without notifying the listener.
        /// </summary>
        public void OnInfoAnnotationLeftIconTapped(BarcodeArInfoAnnotationProxy annotationProxy, BarcodeArInfoAnnotationBodyComponentProxy? componentProxy, int componentIndexProxy)
        {
            if (!IsValidComponentIndex(componentIndexProxy))
            {
                return;
            }
            redirector.OnInfoAnnotationLeftIconTapped(annotation, annotation.GetBodyComponent(componentIndexProxy), componentIndexProxy);
        }

        public void OnInfoAnnotationRightIconTapped(BarcodeArInfoAnnotationProxy annotationProxy, BarcodeArInfoAnnotationBodyComponentProxy? componentProxy, int componentIndexProxy)
        {
            if (!IsValidComponentIndex(componentIndexProxy))
            {
                return;
            }
            redirector.OnInfoAnnotationRightIconTapped(annotation, annotation.GetBodyComponent(componentIndexProxy), componentIndexProxy);
        }

        /// <summary>
        /// Valid indices run from 0 to Count - 1. With a body of 3 components, indices 0 to 2 pass
        /// while -1 and 3 are rejected; an empty body rejects every index.
        /// </summary>
        private bool IsValidComponentIndex(int componentIndex)
        {
            return componentIndex >= 0 && componentIndex < annotation.Body.Count;
        }
    }
}
