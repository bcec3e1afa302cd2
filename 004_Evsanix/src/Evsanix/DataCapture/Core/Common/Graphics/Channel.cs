/*
 * Channels an image plane can hold, covering both YUV and RGBA layouts.
 */
namespace Evsanix.DataCapture.Core.Common.Graphics
{
    public enum Channel
    {
        Y,
        U,
        V,
        R,
        G,
        B,
        A
    }
}
