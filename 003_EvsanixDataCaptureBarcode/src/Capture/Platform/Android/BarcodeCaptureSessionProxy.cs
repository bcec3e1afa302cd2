/*
 * Presents the Java session to managed code through IBarcodeCaptureSession, turning the native
 * barcode proxies from the JNI layer into managed Barcode and LocalizedOnlyBarcode objects on each
 * read.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Capture.Internals;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Common.Internals;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android;

[Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", DoNotGenerateAcw = true)]
internal sealed partial class BarcodeCaptureSessionProxy : Java.Lang.Object, IBarcodeCaptureSession, IOwner<BarcodeCaptureSession>
{

  internal static IntPtr class_ref {
    get {
      return _members.JniPeerType.PeerReference.Handle;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  public override global::Java.Interop.JniPeerMembers JniPeerMembers {
    get {
      return _members;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  protected override IntPtr ThresholdClass {
    get {
      return _members.JniPeerType.PeerReference.Handle;
    }
  }

  [DebuggerBrowsable (DebuggerBrowsableState.Never)]
  [EditorBrowsable (EditorBrowsableState.Never)]
  protected override global::System.Type ThresholdType {
    get {
      return _members.ManagedPeerType;
    }
  }

  /// <summary>
  /// Activation constructor used when GetObject wraps a Java session, as _session does.
  /// </summary>
  internal BarcodeCaptureSessionProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
  {
  }

  public BarcodeCaptureSession Owner { get; set; } = null!;

  /// <summary>
  /// Wraps the native barcode in a managed Barcode, or returns null when Java reports none.
  /// </summary>
  public Evsanix.DataCapture.Barcode.Data.Barcode? NewlyRecognizedBarcode =>
          NewlyRecognizedBarcodeProxy != null
              ? new Evsanix.DataCapture.Barcode.Data.Barcode(NewlyRecognizedBarcodeProxy)
              : null;

  /// <summary>
  /// Builds a new managed list on every access, so repeated reads give separate lists and changes
  /// to one never reach Java.
  /// </summary>
  public IList<LocalizedOnlyBarcode> NewlyLocalizedBarcodes =>
      NewlyLocalizedBarcodesProxy.Select((LocalizedOnlyBarcodeProxy b) => new LocalizedOnlyBarcode(b)).ToList<LocalizedOnlyBarcode>();

  public long FrameSequenceId => FrameSequenceIdProxy;
}
