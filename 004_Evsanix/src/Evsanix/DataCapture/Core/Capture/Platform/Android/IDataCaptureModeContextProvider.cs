/*
 * Declares a single method for handing a DataCaptureContext to an implementer.
 */
namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    interface IDataCaptureModeContextProvider
    {
        void SetContext(DataCaptureContext context);
    }
}
