/*
 * Describes one plane of an image: which channel it holds, its raw bytes, and the subsampling and
 * stride values needed to locate a pixel within Data.
 */
using Evsanix.DataCapture.Common.Internals;
using Java.Nio;

namespace Evsanix.DataCapture.Core.Common.Graphics.Internals
{
    public interface IImagePlane : IOwner<ImagePlane>
    {
        Channel Channel { get; }

        ByteBuffer Data { get; }

        uint SubsamplingX { get; }

        uint SubsamplingY { get; }

        uint RowStride { get; }

        uint PixelStride { get; }
    }
}
