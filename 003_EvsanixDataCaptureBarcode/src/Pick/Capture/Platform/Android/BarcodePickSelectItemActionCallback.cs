/*
 * Completes a pending select-item request. When the native side calls OnFinish, the action proxy
 * is converted with FromNative and passed to the completion delegate, which
 * SelectItemWithDataAsync supplies as a TaskCompletionSource's SetResult.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Evsanix.DataCapture.Barcode.Extensions.Android;
using Evsanix.DataCapture.Barcode.Pick.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using Object = Java.Lang.Object;

namespace Evsanix.DataCapture.Barcode.Pick.Capture.Platform.Android
{
    internal class BarcodePickSelectItemActionCallback : Object, IBarcodePickSelectItemActionCallback
    {
        private readonly Action<BarcodePickAction> onCompletion;

        public BarcodePickSelectItemActionCallback(Action<BarcodePickAction> onCompletion)
        {
            this.onCompletion = ArgumentValidation.RequireNotNull(onCompletion, nameof(onCompletion));
        }

        public void OnFinish(BarcodePickActionProxy action)
        {
            onCompletion(action.FromNative());
        }
    }
}
