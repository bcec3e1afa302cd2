/*
 * Fluent builder contract. Each setter returns the builder so calls can be chained, and Build
 * produces the context implementation from the values set.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureContextBuilder : IOwner<DataCaptureContextBuilder>
    {
        IDataCaptureContextBuilder DeviceName(string deviceName);

        IDataCaptureContextBuilder ExternalId(string externalId);

        IDataCaptureContextBuilder Settings(DataCaptureContextSettings settings);

        IDataCaptureContext Build();
    }
}
