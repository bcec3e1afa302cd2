/*
 * Callback that receives a view's size together with its orientation.
 */
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI
{
    public interface IDataCaptureViewListener
    {
        void OnSizeChanged(Size size, Orientation.Orientation orientation);
    }
}
