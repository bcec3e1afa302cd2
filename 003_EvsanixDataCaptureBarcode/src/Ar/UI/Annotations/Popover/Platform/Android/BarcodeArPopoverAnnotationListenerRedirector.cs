/*
 * Receives popover callbacks from Java and forwards them to a managed listener, passing the
 * managed annotation held here instead of the Java proxies it receives.
 */
using Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover.Platform.Android;

internal class BarcodeArPopoverAnnotationListenerRedirector(
    IBarcodeArPopoverAnnotationListener listener,
    Ar.UI.Annotations.BarcodeArPopoverAnnotation annotation)
    : Object, IBarcodeArPopoverAnnotationListenerProxy
{
    /// <summary>
    /// Both constructor arguments are checked for null when the object is built, so the callbacks
    /// can use them without checks.
    /// </summary>
    readonly IBarcodeArPopoverAnnotationListener redirector = listener.RequireNotNull(nameof(listener));
    readonly Ar.UI.Annotations.BarcodeArPopoverAnnotation annotation = annotation.RequireNotNull(nameof(annotation));

    bool IsValidIndex(int index)
    {
        return index is >= 0 && index < annotation.Buttons.Count;
    }

    public void OnPopoverButtonTapped(
        BarcodeArPopoverAnnotationProxy annotationProxy,
        BarcodeArPopoverAnnotationButtonProxy buttonProxy,
        int buttonIndex)
    {
        // A Java index outside `annotation.Buttons` is dropped without notice; for example, index
        // 3 with three buttons returns without calling the listener.
        if (!IsValidIndex(buttonIndex))
        {
            return;
        }

        redirector.OnPopoverButtonTapped(annotation, annotation.GetButton(buttonIndex), buttonIndex);
    }

    public void OnPopoverTapped(BarcodeArPopoverAnnotationProxy annotationProxy)
    {
        redirector.OnPopoverTapped(annotation);
    }
}
