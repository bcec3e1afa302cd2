/*
 * Common proxy contract for Java-backed viewfinders, plus two static helpers that translate
 * between public viewfinder objects and their proxies in both directions. Only the aimer and
 * rectangular kinds are handled. Any other viewfinder or proxy type throws
 * InvalidOperationException.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Viewfinder;
using Evsanix.DataCapture.Core.UI.Viewfinder.Internals;

namespace Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/core/ui/viewfinder/Viewfinder", "", "Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxyInvoker")]
    public interface IViewfinderProxy : global::Android.Runtime.IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
		[global::Android.Runtime.Register ("_viewfinderImpl", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/viewfinder/NativeViewfinder;", "Get_viewfinderImplHandler:Evsanix.DataCapture.Core.UI.Viewfinder.Platform.Android.IViewfinderProxyInvoker, SellaTra")]
		NativeViewfinder _viewfinderImpl ();

        /// <summary>
        /// Returns the proxy the wrapper already holds rather than creating one. The cast throws
        /// InvalidCastException when the wrapper's implementation is not the matching proxy type.
        /// </summary>
        internal static IViewfinderProxy GetViewfinderProxy(IViewfinder viewfinder)
        {
            switch (viewfinder)
            {
                case AimerViewfinder aimerViewfinder:
                    return (AimerViewfinderProxy)aimerViewfinder.Implementation;
                case RectangularViewfinder rectangularViewfinder:
                    return (RectangularViewfinderProxy)rectangularViewfinder.Implementation;
                default:
                    throw new InvalidOperationException("Unsupported viewfinder type.");
            }
        }

        /// <summary>
        /// Each call wraps the proxy in a new public object, whose constructor sets the proxy's
        /// Owner. As a result, the most recently created wrapper becomes the owner. A null proxy
        /// matches no case and reaches the default throw.
        /// </summary>
        internal static IViewfinder CreateViewfinderFromProxy(IViewfinderProxy viewfinder)
        {
            switch (viewfinder)
            {
                case AimerViewfinderProxy aimerViewfinderProxy:
                    return new AimerViewfinder(aimerViewfinderProxy);
                case RectangularViewfinderProxy rectangularViewfinderProxy:
                    return new RectangularViewfinder(rectangularViewfinderProxy);
                default:
                    throw new InvalidOperationException("Unsupported viewfinder type.");
            }
        }
    }
}
