/*
 * Wraps a Java object that implements the AR view UI listener so managed code can call it, and
 * provides the native entry point used when Java calls into a managed listener. Outbound,
 * `OnHighlightForBarcodeTapped` turns four peers into JNI handles and invokes the Java method.
 * Inbound, the `n_` method turns raw handles back into managed peers and calls the managed
 * listener. Any exception on the inbound path goes to the runtime's unhandled-exception handler
 * rather than back into native code.
 */
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Ar.UI.Platform.Android;

[Register("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener", DoNotGenerateAcw = true)]
internal class IBarcodeArViewUiListenerProxyInvoker(IntPtr handle, JniHandleOwnership transfer)
    : Java.Lang.Object(handle, transfer), IBarcodeArViewUiListenerProxy
{
    static readonly Delegate? cb_onHighlightForBarcodeTapped_OnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_Landroid_view_View__V;

    static IntPtr java_class_ref => _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener.JniPeerType.PeerReference.Handle;

    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener;

    protected override IntPtr ThresholdClass => _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener.JniPeerType.PeerReference.Handle;

    protected override global::System.Type ThresholdType => _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener.ManagedPeerType;

    /// <summary>
    /// Called directly from native code, so every argument arrives as a raw JNI handle.
    /// </summary>
    [UnmanagedCallersOnly]
    static void n_OnHighlightForBarcodeTapped_Lcom_evsanix_datacapture_barcode_ar_capture_BarcodeAr_Lcom_evsanix_datacapture_barcode_data_Barcode_Lcom_evsanix_datacapture_barcode_ar_ui_highlight_BarcodeArHighlight_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeAr, IntPtr native_barcode, IntPtr native_highlight, IntPtr native_highlightView)
    {
        // Waits for any pending GC bridge work to finish before managed peers are looked up.
        AndroidRuntimeInternal.WaitForBridgeProcessing();
        try
        {
            // `DoNotTransfer` because these handles belong to the calling JNI frame and must not
            // be released here.
            var __this = Java.Lang.Object.GetObject<IBarcodeArViewUiListenerProxy>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var barcodeAr = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArProxy>(native_barcodeAr, JniHandleOwnership.DoNotTransfer)!;
            var barcode = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy>(native_barcode, JniHandleOwnership.DoNotTransfer)!;
            var highlight = Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy>(native_highlight, JniHandleOwnership.DoNotTransfer)!;
            var highlightView = Java.Lang.Object.GetObject<global::Android.Views.View>(native_highlightView, JniHandleOwnership.DoNotTransfer)!;
            __this.OnHighlightForBarcodeTapped(barcodeAr, barcode, highlight, highlightView);
        }
        catch (global::System.Exception __ex)
        {
            // An exception must not unwind through an `UnmanagedCallersOnly` boundary, so it is
            // handed to the runtime instead.
            AndroidEnvironmentInternal.UnhandledException(
                __ex
            );
        }
    }

    /// <summary>
    /// Lets managed code notify the wrapped Java listener of a highlight tap.
    /// </summary>
    public unsafe void OnHighlightForBarcodeTapped(Evsanix.DataCapture.Barcode.Ar.Capture.Platform.Android.BarcodeArProxy barcodeAr, Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode, Evsanix.DataCapture.Barcode.Ar.UI.Highlight.Platform.Android.IBarcodeArHighlightProxy highlight, global::Android.Views.View highlightView)
    {
        const string __id = "onHighlightForBarcodeTapped.(Lcom/evsanix/datacapture/barcode/ar/capture/BarcodeAr;Lcom/evsanix/datacapture/barcode/data/Barcode;Lcom/evsanix/datacapture/barcode/ar/ui/highlight/BarcodeArHighlight;Landroid/view/View;)V";
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
            // Null managed arguments become null Java references.
            __args[0] = new JniArgumentValue((barcodeAr == null) ? IntPtr.Zero : ((global::Java.Lang.Object)barcodeAr).Handle);
            __args[1] = new JniArgumentValue((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object)barcode).Handle);
            __args[2] = new JniArgumentValue((highlight == null) ? IntPtr.Zero : ((global::Java.Lang.Object)highlight).Handle);
            __args[3] = new JniArgumentValue((highlightView == null) ? IntPtr.Zero : ((global::Java.Lang.Object)highlightView).Handle);
            // An abstract-method invoke, so the call dispatches to whatever class the wrapped Java
            // object actually has.
            _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
        }
        finally
        {
            // Keeps every argument reachable until the Java call returns.
            global::System.GC.KeepAlive(barcodeAr);
            global::System.GC.KeepAlive(barcode);
            global::System.GC.KeepAlive(highlight);
            global::System.GC.KeepAlive(highlightView);
        }
    }

    /// <summary>
    /// Binds the invoker to the Java listener interface; both the outbound call and the threshold
    /// members resolve through this table.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members_com_evsanix_datacapture_barcode_ar_ui_BarcodeArViewUiListener = new XAPeerMembers("com/evsanix/datacapture/barcode/ar/ui/BarcodeArViewUiListener", typeof(IBarcodeArViewUiListenerProxyInvoker));
}
