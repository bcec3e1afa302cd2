using Evsanix.DataCapture.Core.Capture.Internals;

namespace Evsanix.DataCapture.Core.Capture
{
    /// <summary>
    /// Version of the native library.
    /// </summary>
    public class DataCaptureVersion
    {
        /// <summary>
        /// The static constructor binds the shared delegate before Version is first read, so the
        /// delegate is never called unset.
        /// </summary>
        static DataCaptureVersion()
        {
            IDataCaptureVersion.Version = () => Platform.Android.DataCaptureVersionProxy.Version;
        }

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>The version.</value>
        public static string Version => IDataCaptureVersion.Version();
    }
}
