using System;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Core.Capture.Internals
{
    /// <summary>
    /// Registers the platform's version provider as the one <see cref="DataCaptureVersion"/> reads.
    /// </summary>
    internal class DataCaptureVersionStatic : IDataCaptureVersionStatic
    {
        public void RegisterVersionProvider(Func<string> provider)
            => IDataCaptureVersion.Version = provider.RequireNotNull(nameof(provider));
    }
}
