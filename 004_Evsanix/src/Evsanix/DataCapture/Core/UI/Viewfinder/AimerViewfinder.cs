/*
 * Public aimer viewfinder that holds no values of its own: every color read or write is forwarded
 * to an IAimerViewfinder implementation. By default that implementation is the JNI-backed
 * AimerViewfinderProxy built by the factory registered in the static constructor. Both
 * constructors set the implementation's Owner back to this wrapper, so the implementation can
 * reach the public object.
 */
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Extensions.Android;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;
using Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core;
using Android.Graphics;

namespace Evsanix.DataCapture.Core.UI.Viewfinder
{
    /// <summary>
    /// Defines a viewfinder made of an aimer frame and a dot.
    /// </summary>
    public class AimerViewfinder : IViewfinder
    {
        /// <summary>
        /// The implementation is cast, not converted. If the internal constructor received an
        /// implementation that is not an AimerViewfinderProxy, this throws InvalidCastException.
        /// </summary>
        IViewfinderProxy IViewfinder.GetProxy()
        {
            return (AimerViewfinderProxy) Implementation;
        }
        
        /// <summary>
        /// A static constructor runs before the first instance constructor, so this factory is
        /// registered before the public constructor calls Resolve.
        /// </summary>
        static AimerViewfinder()
        {
            Container.Register<IAimerViewfinder>(() => new AimerViewfinderProxy());
        }

        internal IAimerViewfinder Implementation { get; private set; }

        internal AimerViewfinder(IAimerViewfinder implementation)
        {
            Implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
            Implementation.Owner = this;
        }

        public AimerViewfinder()
        {
            Implementation = Container.Resolve<IAimerViewfinder>();
            Implementation.Owner = this;
        }

        public Color FrameColor
        {
            // Colors are stored as packed ARGB ints. The getter builds a new Color on each read,
            // so changing the returned value does not change the viewfinder.
            get => new Color(Implementation.FrameColor);
            set => Implementation.FrameColor = (int) value;
        }

        public Color DotColor
        {
            get => new Color(Implementation.DotColor);
            set => Implementation.DotColor = (int) value;
        }
    }
}
