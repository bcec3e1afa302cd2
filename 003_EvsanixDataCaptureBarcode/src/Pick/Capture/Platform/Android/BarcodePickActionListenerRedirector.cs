/*
 * Adapts native pick and unpick notifications to a managed IBarcodePickActionListener. Each call
 * wraps the native callback proxy in a fresh BarcodePickActionCallback and forwards the item data
 * unchanged, so the listener answers through that wrapper.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal class BarcodePickActionListenerRedirector : Object, IBarcodePickActionListenerProxy
    {
        public BarcodePickActionListenerRedirector(IBarcodePickActionListener redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        public void OnPickProxy(string itemData, BarcodePickActionCallbackProxy callback)
        {
            redirector.OnPick(itemData, new BarcodePickActionCallback(callback));
        }

        public void OnUnpickProxy(string itemData, BarcodePickActionCallbackProxy callback)
        {
            redirector.OnUnpick(itemData, new BarcodePickActionCallback(callback));
        }

        /// <summary>
        /// Set once in the constructor after passing through ArgumentValidation.RequireNotNull;
        /// every proxy call is forwarded to it.
        /// </summary>
        private readonly IBarcodePickActionListener redirector;
    }
}
