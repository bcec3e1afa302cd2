/*
 * Wraps a platform tap-to-focus implementation behind the public IFocusGesture type. A static
 * constructor registers an Android proxy factory with Container, and the public constructor
 * resolves an implementation through it. Each constructor links the implementation back to this
 * wrapper through Owner.
 */
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Internals;
using Evsanix.DataCapture.Core.UI.Gestures.Platform;

namespace Evsanix.DataCapture.Core.UI.Gestures
{
    /// <summary>
    /// Enables focus on tap.
    /// </summary>
    public class TapToFocus : IFocusGesture
    {
        /// <summary>
        /// The cast fails with InvalidCastException when Implementation does not also implement the
        /// Android IFocusGestureProxy.
        /// </summary>
        Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy IFocusGesture.GetProxy() => (Evsanix.DataCapture.Core.UI.Gestures.Platform.Android.IFocusGestureProxy)Implementation;

        static TapToFocus()
        {
            Container.Register<ITapToFocus>(() => new Platform.Android.TapToFocusProxy());
        }

        internal ITapToFocus Implementation { get; private set; }

        /// <summary>
        /// Null is rejected by RequireNotNull before Owner is set, so Implementation is never null
        /// after construction.
        /// </summary>
        internal TapToFocus(ITapToFocus implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, "implementation");
            Implementation.Owner = this;
        }

        /// <summary>
        /// Constructor for <see cref="TapToFocus"/>
        /// </summary>
        public TapToFocus()
        {
            Implementation = Container.Resolve<ITapToFocus>();
            Implementation.Owner = this;
        }
    }
}
