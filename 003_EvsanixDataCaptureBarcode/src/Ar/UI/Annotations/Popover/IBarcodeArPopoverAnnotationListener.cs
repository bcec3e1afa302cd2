namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Popover
{
    /// <summary>
    /// Receives the taps on a popover annotation and on its buttons.
    /// </summary>
    public interface IBarcodeArPopoverAnnotationListener
    {
        void OnPopoverButtonTapped(BarcodeArPopoverAnnotation popover, BarcodeArPopoverAnnotationButton button, int buttonIndex);

        void OnPopoverTapped(BarcodeArPopoverAnnotation popover);
    }
}
