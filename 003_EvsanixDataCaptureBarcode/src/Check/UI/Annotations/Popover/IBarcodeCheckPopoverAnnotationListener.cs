namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Popover
{
    /// <summary>
    /// Receives the taps on a popover annotation and on its buttons.
    /// </summary>
    public interface IBarcodeCheckPopoverAnnotationListener
    {
        void OnPopoverButtonTapped(BarcodeCheckPopoverAnnotation popover, BarcodeCheckPopoverAnnotationButton button, int buttonIndex);

        void OnPopoverTapped(BarcodeCheckPopoverAnnotation popover);
    }
}
