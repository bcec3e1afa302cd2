/*
 * Binds BarcodeCaptureSessionProxy to the Java BarcodeCaptureSession class through JNI, exposing
 * its frame sequence id, newly localized and newly recognized barcodes, a reset call and JSON
 * export. Every member looks up its method by a name-plus-signature key in the static _members
 * table and invokes it on this object. Any object result is wrapped so that the wrapper owns the
 * returned local reference.
 */
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android;

//
// Java callable wrappers.
//
partial class BarcodeCaptureSessionProxy
{
  public unsafe long FrameSequenceIdProxy {

    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1365.
    [Register ("getFrameSequenceId", "()J", "")]
    get {
      const string __id = "getFrameSequenceId.()J";
      // The Java long comes back as a C# long, so there is no reference to release.
      var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
      return __rm;
    }
  }

  public unsafe IList<LocalizedOnlyBarcodeProxy> NewlyLocalizedBarcodesProxy {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1480
    // and https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1418.
    [Register ("getNewlyLocalizedBarcodes", "()Ljava/util/List;", "")]
    get {
      const string __id = "getNewlyLocalizedBarcodes.()Ljava/util/List;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // JavaList wraps the Java list and takes over its local reference; the ! only silences the
      // null warning, so a null Java list is not checked here.
      return global::Android.Runtime.JavaList<LocalizedOnlyBarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
    }
  }

  public unsafe BarcodeProxy? NewlyRecognizedBarcodeProxy {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1480
    // and https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1418.
    [Register ("getNewlyRecognizedBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
    get {
      const string __id = "getNewlyRecognizedBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // Returns null when Java returns null, because GetObject yields null for a zero handle.
      return Java.Lang.Object.GetObject<BarcodeProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='get_newlyRecognizedBarcodes' and count(parameter)=0]"
  [Register ("get_newlyRecognizedBarcodes", "()Ljava/util/List;", "")]
  public unsafe IList<BarcodeProxy> Get_newlyRecognizedBarcodes ()
  {
    const string __id = "get_newlyRecognizedBarcodes.()Ljava/util/List;";
    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
    // Wraps the list the same way as NewlyLocalizedBarcodesProxy, but with BarcodeProxy elements.
    return global::Android.Runtime.JavaList<BarcodeProxy>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='reset' and count(parameter)=0]"
  [Register ("reset", "()V", "")]
  public unsafe void Reset ()
  {
    const string __id = "reset.()V";
    // Takes no arguments and returns no result, so there is nothing to wrap or release.
    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCaptureSession']/method[@name='toJson' and count(parameter)=0]"
  [Register ("toJson", "()Ljava/lang/String;", "")]
  public unsafe string? ToJson ()
  {
    const string __id = "toJson.()Ljava/lang/String;";
    var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
    // GetString converts the Java string and, with TransferLocalRef, deletes the local reference;
    // a null Java string gives null.
    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
  }

  /// <summary>
  /// Binds the Java class name to this type; the method lookups and the threshold overrides use it.
  /// </summary>
  static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureSession", typeof (BarcodeCaptureSessionProxy));
}
