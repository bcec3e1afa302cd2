using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Capture.Platform.Android
{
    [Register("com/evsanix/datacapture/core/capture/DataCaptureMode", "", "Evsanix.DataCapture.Core.Capture.Platform.Android.IDataCaptureModeProxyInvoker")]
    public interface IDataCaptureModeProxy : IJavaObject, IJavaPeerable
    {
        DataCaptureContextProxy DataCaptureContext { get; }

        bool Enabled { get; set; }

        /// <summary>
        /// Tells the mode which context it was added to, or null once it is removed.
        /// </summary>
        void SetContext(DataCaptureContext context);
    }
}
