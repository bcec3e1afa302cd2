/*
 * Forwards each Java torch state callback to one C# ITorchListener, converting the state with
 * FromNative. The listener must be non-null at construction and stays fixed for the wrapper's
 * life.
 */
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    internal sealed class TorchListenerRedirector : Java.Lang.Object, ITorchListenerProxy
    {
        private readonly ITorchListener redirector;

        public TorchListenerRedirector(ITorchListener listener)
        {
            redirector = listener.RequireNotNull(nameof(listener));
        }

        public void OnTorchStateChanged(TorchState state)
        {
            redirector.OnTorchStateChanged(state.FromNative());
        }
    }
}
