namespace Evsanix.DataCapture.Barcode.Ar.UI.Annotations.Info
{
    /// <summary>
    /// Receives the taps on an info annotation and on its header, footer and body rows' icons.
    /// </summary>
    public interface IBarcodeArInfoAnnotationListener
    {
        void OnInfoAnnotationTapped(BarcodeArInfoAnnotation annotation);

        void OnInfoAnnotationHeaderTapped(BarcodeArInfoAnnotation annotation);

        void OnInfoAnnotationFooterTapped(BarcodeArInfoAnnotation annotation);

        void OnInfoAnnotationLeftIconTapped(BarcodeArInfoAnnotation annotation, BarcodeArInfoAnnotationBodyComponent component, int componentIndex);

        void OnInfoAnnotationRightIconTapped(BarcodeArInfoAnnotation annotation, BarcodeArInfoAnnotationBodyComponent component, int componentIndex);
    }
}
