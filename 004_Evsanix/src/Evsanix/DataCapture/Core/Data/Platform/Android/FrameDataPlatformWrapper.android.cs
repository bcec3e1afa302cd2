/*
 * Adapts a platform frame-data proxy to IFrameData by exposing its single image buffer, and owns
 * the proxy so that disposing the wrapper disposes the proxy once.
 */
using System;
using System.Collections.Generic;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Graphics;
using Evsanix.DataCapture.Core.Common.Internals;

namespace Evsanix.DataCapture.Core.Data.Platform.Android
{
    internal class FrameDataPlatformWrapper : IFrameData
    {
        private readonly IFrameDataProxy frameDataProxy;
        private bool disposed;
        
        public FrameDataPlatformWrapper(IFrameDataProxy frameDataProxy)
        {
            ArgumentValidation.RequireNotNull(frameDataProxy, nameof(frameDataProxy));
            this.frameDataProxy = frameDataProxy;
        }
        
        /// <summary>
        /// Builds a new one-element list around a new ImageBuffer on every read, so separate reads
        /// never share a list instance.
        /// </summary>
        public IList<ImageBuffer> ImageBuffers => new List<ImageBuffer> { new ImageBuffer(frameDataProxy.ImageBuffer) };

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                // Only an explicit Dispose releases the proxy; the finalizer passes false and just
                // marks the wrapper disposed.
                if (disposing) frameDataProxy.Dispose();
                disposed = true;
            }
        }
        
        ~FrameDataPlatformWrapper() => Dispose(false);
    }
}
