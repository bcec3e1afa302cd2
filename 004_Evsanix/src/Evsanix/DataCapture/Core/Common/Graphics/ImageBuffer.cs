/*
 * Gives managed code an image as a width, a height and a list of planes by forwarding every member
 * to an internal IImageBuffer. At construction, that implementation's Owner is set back to this
 * wrapper. Disposing the wrapper disposes the implementation.
 */
#nullable enable

using System;
using System.Collections.Generic;
using Android.Graphics;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Graphics.Internals;

namespace Evsanix.DataCapture.Core.Common.Graphics
{
    public class ImageBuffer : IDisposable
    {
        internal IImageBuffer Implementation { get; private set; }

        internal ImageBuffer(IImageBuffer implementation)
        {
            Implementation =
                ArgumentValidation.RequireNotNull<IImageBuffer>(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public uint Width => Implementation.Width;
        public uint Height => Implementation.Height;

        public IList<ImagePlane> Planes => Implementation.Planes;

        public Bitmap ToImage() => Implementation.ToImage();

        public void Dispose() => Implementation.Dispose();
    }
}
