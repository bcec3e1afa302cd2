/*
 * Relays the Java finish-button callback to a managed event, always reporting the view given at
 * construction as sender rather than the view Java passes.
 */
namespace Evsanix.DataCapture.Barcode.Pick.UI;

using System;

using Android.Runtime;

using Evsanix.DataCapture.Common.Internals;
using Java.Interop;
using Java.Lang;

#pragma warning disable 1591

internal class BarcodePickViewUiListenerImplementor : Java.Lang.Object, IBarcodePickViewUiListenerProxy
{
    private readonly BarcodePickView sender;

    public BarcodePickViewUiListenerImplementor(BarcodePickView sender)
    {
        this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
    }

    public void OnFinishButtonTapped(BarcodePickView view)
    {
        OnFinishButtonTappedHandler?.Invoke(this.sender, new FinishButtonTappedEventArgs(this.sender));
    }

#pragma warning restore 1591

    /// <summary>
    /// True when no finish-button handler is attached, so callbacks would forward nothing.
    /// </summary>
    public static bool IsEmpty(BarcodePickViewUiListenerImplementor implementor)
    {
        return implementor.OnFinishButtonTappedHandler == null;
    }

    public System.EventHandler<FinishButtonTappedEventArgs>? OnFinishButtonTappedHandler;
}
