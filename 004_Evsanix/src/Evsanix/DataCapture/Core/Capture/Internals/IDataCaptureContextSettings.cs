/*
 * Named property store for context settings, with untyped and typed reads. TryGetProperty returns
 * a success flag along with the result.
 */
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    internal interface IDataCaptureContextSettings : IOwner<DataCaptureContextSettings>
    {
        void SetProperty(string name, object value);

        object GetProperty(string name);

        T GetProperty<T>(string name);

        bool TryGetProperty<T>(string name, out T result);
    }
}
