/*
 * Raises Handler whenever Java reports a torch state change. It passes the IFrameSource given at
 * construction as sender and the state converted with FromNative, and IsEmpty reports whether no
 * handler is attached.
 */
using System;
using Android.Runtime;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Extensions.Android;

namespace Evsanix.DataCapture.Core.Source.Platform.Android
{
    internal sealed class TorchListenerImplementor :
        Java.Lang.Object,
        ITorchListenerProxy
    {
        public EventHandler<TorchEventArgs> Handler;

        private readonly IFrameSource sender;

        public TorchListenerImplementor(IFrameSource sender)
        {
            this.sender = sender.RequireNotNull(nameof(sender));
        }

        public void OnTorchStateChanged(TorchState state)
        {
            Handler?.Invoke(sender, new TorchEventArgs(state.FromNative()));
        }

        public static bool IsEmpty(TorchListenerImplementor value) => value.Handler == null;
    }
}
