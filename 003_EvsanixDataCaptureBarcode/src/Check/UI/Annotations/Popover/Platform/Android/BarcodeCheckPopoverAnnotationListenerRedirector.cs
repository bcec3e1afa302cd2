/*
 * Adapts the Java listener interface to the app's managed listener. Java calls arrive with Java
 * proxies, and this class passes on the managed popover and managed button instead.
 */
using Evsanix.DataCapture.Barcode.Check.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover.Platform.Android
{
    /// <summary>
    /// Forwards Java's popover callbacks to the app's listener, with the managed popover it was
    /// built for and the managed button at the tapped index.
    /// </summary>
    internal class BarcodeCheckPopoverAnnotationListenerRedirector : Java.Lang.Object, IBarcodeCheckPopoverAnnotationListenerProxy
    {
        private readonly IBarcodeCheckPopoverAnnotationListener redirector;
        private readonly BarcodeCheckPopoverAnnotation annotation;

        public BarcodeCheckPopoverAnnotationListenerRedirector(IBarcodeCheckPopoverAnnotationListener listener, BarcodeCheckPopoverAnnotation annotation)
        {
            redirector = ArgumentValidation.RequireNotNull(listener, nameof(listener));
            this.annotation = ArgumentValidation.RequireNotNull(annotation, nameof(annotation));
        }

        public void OnPopoverButtonTapped(BarcodeCheckPopoverAnnotationProxy popover, BarcodeCheckPopoverAnnotationButtonProxy button, int buttonIndex)
        {
            // Only indices within the managed annotation's buttons are forwarded. With two
            // buttons, index 1 reaches the listener, while 2 or -1 is dropped silently. The Java
            // popover and button arguments are not used.
            if (buttonIndex >= 0 && buttonIndex < annotation.Buttons.Count)
            {
                redirector.OnPopoverButtonTapped(annotation, annotation.GetButton(buttonIndex), buttonIndex);
            }
        }

        public void OnPopoverTapped(BarcodeCheckPopoverAnnotationProxy popover)
        {
            redirector.OnPopoverTapped(annotation);
        }
    }
}
