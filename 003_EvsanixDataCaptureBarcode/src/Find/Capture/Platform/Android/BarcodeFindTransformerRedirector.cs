using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Find.Capture.Platform.Android;

/// <summary>
/// Passes the Java transformer callback straight to the app's transformer.
/// </summary>
internal class BarcodeFindTransformerRedirector : Object, IBarcodeFindTransformerProxy
{
    private readonly IBarcodeFindTransformer redirector;

    public BarcodeFindTransformerRedirector(IBarcodeFindTransformer transformer)
    {
        this.redirector = transformer;
    }

    public string TransformBarcodeData(string data)
    {
        return this.redirector.TransformBarcodeData(data);
    }
}
