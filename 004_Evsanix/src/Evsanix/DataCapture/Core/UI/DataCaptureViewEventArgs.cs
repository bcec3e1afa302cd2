/*
 * Event data carrying a view's size and orientation, both fixed at construction and read-only
 * afterwards.
 */
using System;
using Evsanix.DataCapture.Core.Common.Geometry;

namespace Evsanix.DataCapture.Core.UI
{
    public class DataCaptureViewEventArgs : EventArgs
    {
        public DataCaptureViewEventArgs(Size size, Orientation.Orientation orientation)
        {
            Size = size;
            Orientation = orientation;
        }

        public Size Size { get; }

        public Orientation.Orientation Orientation { get; }
    }
}
