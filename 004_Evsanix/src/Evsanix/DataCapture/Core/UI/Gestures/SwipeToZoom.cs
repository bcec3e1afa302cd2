/*
 * Wraps a platform swipe-to-zoom implementation behind the public IZoomGesture type. The static
 * constructor registers an Android proxy factory with Container. The public constructor resolves
 * an implementation from that factory. Both constructors set this wrapper as the implementation's
 * Owner.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Platform;

namespace Evsanix.DataCapture.Core.UI.Gestures
{
    /// <summary>
    /// Enables zoom on swipe.
    /// </summary>
    public class SwipeToZoom : IZoomGesture
    {
        /// <summary>
        /// The explicit cast throws InvalidCastException if Implementation is an ISwipeToZoom that
        /// is not also the Android IZoomGestureProxy, for example one passed to the internal
        /// constructor.
        /// </summary>
        Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy IZoomGesture.GetProxy() => (Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IZoomGestureProxy)Implementation;

        /// <summary>
        /// Runs before the first instance is built, so the factory is registered before the public
        /// constructor calls Resolve.
        /// </summary>
        static SwipeToZoom()
        {
            Container.Register<ISwipeToZoom>(() => new Platform.Android.SwipeToZoomProxy());
        }

        internal ISwipeToZoom Implementation { get; private set; }

        internal SwipeToZoom(ISwipeToZoom implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, "implementation");
            Implementation.Owner = this;
        }

        /// <summary>
        /// Constructor for <see cref="SwipeToZoom"/>
        /// </summary>
        public SwipeToZoom()
        {
            Implementation = Container.Resolve<ISwipeToZoom>();
            Implementation.Owner = this;
        }
    }
}
