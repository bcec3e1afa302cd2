/*
 * Exposes a zoom/torch-style on/off switch for the torch by passing every call to an
 * implementation resolved from Container. The class keeps no image state of its own: each Bitmap
 * property reads and writes straight through to Implementation.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Control.Internals;
using Evsanix.DataCapture.Core.UI.Control.Platform.Android;

namespace Evsanix.DataCapture.Core.UI.Control
{
    public class TorchSwitchControl : IControl
    {
        /// <summary>
        /// Casts Implementation to IControlProxy, so a resolved implementation that lacks that
        /// interface throws InvalidCastException here.
        /// </summary>
        IControlProxy IControl.GetProxy() => (IControlProxy)Implementation;

        /// <summary>
        /// Runs before the first instance constructor, so the TorchSwitchControlProxy factory is
        /// registered before Resolve is called below.
        /// </summary>
        static TorchSwitchControl()
        {
            Container.Register<ITorchSwitchControl>(
                () => new TorchSwitchControlProxy()
            );
        }

        internal ITorchSwitchControl
            Implementation { get; private set; }

        public TorchSwitchControl()
        {
            this.Implementation = Container.Resolve<ITorchSwitchControl>();
            // Gives the implementation a back reference to this wrapper as soon as it is resolved.
            this.Implementation.Owner = this;
        }

        public Android.Graphics.Bitmap TorchOffImage
        {
            get => Implementation.TorchOffImage;
            set => Implementation.TorchOffImage = value;
        }

        public Android.Graphics.Bitmap TorchOffPressedImage
        {
            get => Implementation.TorchOffPressedImage;
            set => Implementation.TorchOffPressedImage = value;
        }

        public Android.Graphics.Bitmap TorchOnImage
        {
            get => Implementation.TorchOnImage;
            set => Implementation.TorchOnImage = value;
        }

        public Android.Graphics.Bitmap TorchOnPressedImage
        {
            get => Implementation.TorchOnPressedImage;
            set => Implementation.TorchOnPressedImage = value;
        }
    }
}
