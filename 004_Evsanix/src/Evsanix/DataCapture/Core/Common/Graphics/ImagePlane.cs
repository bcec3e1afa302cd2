/*
 * Describes one image plane by forwarding each read to an internal IImagePlane: its Channel, a
 * ByteBuffer of its data, its X and Y subsampling, and its row and pixel strides. The constructor
 * passes the implementation through RequireNotNull and sets its Owner to this wrapper.
 */
#nullable enable

using Java.Nio;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Graphics.Internals;

namespace Evsanix.DataCapture.Core.Common.Graphics
{
    public class ImagePlane
    {
        internal IImagePlane Implementation { get; private set; }

        internal ImagePlane(IImagePlane implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull<IImagePlane>(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public Channel Channel => Implementation.Channel;

        public ByteBuffer Data => Implementation.Data;

        public uint SubsamplingX => Implementation.SubsamplingX;
        public uint SubsamplingY => Implementation.SubsamplingY;

        public uint RowStride => Implementation.RowStride;
        public uint PixelStride => Implementation.PixelStride;
    }
}
