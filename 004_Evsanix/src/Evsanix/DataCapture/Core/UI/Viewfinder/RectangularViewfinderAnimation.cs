/*
 * Public animation setting for the rectangular viewfinder. It holds only a looping flag, which is
 * passed to an IRectangularViewfinderAnimation created through the unnamed factory registered in
 * the static constructor.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// Class defining the animation of a rectangular viewfinder.
    /// </summary>
    public class RectangularViewfinderAnimation
    {
        static RectangularViewfinderAnimation()
        {
            // The factory unboxes p["looping"], so the dictionary must carry a bool under that
            // key. The public constructor supplies it.
            Container.Register<IRectangularViewfinderAnimation>(p =>
            {
                var looping = (bool) p["looping"];
                return new RectangularViewfinderAnimationProxy(looping);
            });
        }

        internal IRectangularViewfinderAnimation Implementation { get; private set; }

        internal RectangularViewfinderAnimation(IRectangularViewfinderAnimation implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public RectangularViewfinderAnimation(bool looping)
        {
            Implementation = Container.Resolve<IRectangularViewfinderAnimation>(new Dictionary<string, object>
            {
                {"looping", looping}
            });
            Implementation.Owner = this;
        }

        /// <summary>
        /// Read back through the implementation rather than kept from the constructor argument.
        /// Neither class has a setter, so the value never changes after construction.
        /// </summary>
        public bool Looping => Implementation.Looping;
    }
}
