/*
 * Lets the platform register the function that supplies the version string.
 */
using System;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureVersionStatic
    {
        void RegisterVersionProvider(Func<string> provider);
    }
}
