/*
 * Exposes a zoom in/out switch control by passing every call to an implementation resolved from
 * Container. The class keeps no image state of its own: each Bitmap property reads and writes
 * straight through to Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Control
{
    public class ZoomSwitchControl : IControl
    {
        /// <summary>
        /// Casts Implementation to IControlProxy, so a resolved implementation that lacks that
        /// interface throws InvalidCastException here.
        /// </summary>
        IControlProxy IControl.GetProxy() => (IControlProxy)Implementation;

        /// <summary>
        /// Runs before the first instance constructor, so the ZoomSwitchControlProxy factory is
        /// registered before Resolve is called below.
        /// </summary>
        static ZoomSwitchControl()
        {
            Container.Register<IZoomSwitchControl>(
                () => new ZoomSwitchControlProxy()
            );
        }

        internal IZoomSwitchControl
            Implementation { get; private set; }

        public ZoomSwitchControl()
        {
            this.Implementation = Container.Resolve<IZoomSwitchControl>();
            // Links the implementation back to this wrapper immediately after it is resolved.
            this.Implementation.Owner = this;
        }

        public Android.Graphics.Bitmap ZoomedOutImage
        {
            get => Implementation.ZoomedOutImage;
            set => Implementation.ZoomedOutImage = value;
        }

        public Android.Graphics.Bitmap ZoomedOutPressedImage
        {
            get => Implementation.ZoomedOutPressedImage;
            set => Implementation.ZoomedOutPressedImage = value;
        }

        public Android.Graphics.Bitmap ZoomedInImage
        {
            get => Implementation.ZoomedInImage;
            set => Implementation.ZoomedInImage = value;
        }

        public Android.Graphics.Bitmap ZoomedInPressedImage
        {
            get => Implementation.ZoomedInPressedImage;
            set => Implementation.ZoomedInPressedImage = value;
        }
    }
}
