namespace Evsanix.DataCapture.Barcode.Check.UI.Annotations.Info
{
    /// <summary>
    /// Receives the taps on an info annotation and on its header, footer and body rows' icons.
    /// </summary>
    public interface IBarcodeCheckInfoAnnotationListener
    {
        void OnInfoAnnotationTapped(BarcodeCheckInfoAnnotation annotation);

        void OnInfoAnnotationHeaderTapped(BarcodeCheckInfoAnnotation annotation);

        void OnInfoAnnotationFooterTapped(BarcodeCheckInfoAnnotation annotation);

        void OnInfoAnnotationLeftIconTapped(BarcodeCheckInfoAnnotation annotation, BarcodeCheckInfoAnnotationBodyComponent component, int componentIndex);

        void OnInfoAnnotationRightIconTapped(BarcodeCheckInfoAnnotation annotation, BarcodeCheckInfoAnnotationBodyComponent component, int componentIndex);
    }
}
