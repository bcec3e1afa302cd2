using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Common.Graphics;

namespace Evsanix.DataCapture.Core.Data
{
    /// <summary>
    /// One frame that the context processed, with its image buffers.
    /// </summary>
    public interface IFrameData : IDisposable
    {
        IList<ImageBuffer> ImageBuffers { get; }
    }
}
