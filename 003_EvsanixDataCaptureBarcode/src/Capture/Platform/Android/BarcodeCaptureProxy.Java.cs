/*
 * Binds the managed proxy to the Java BarcodeCapture class through JNI. Every accessor and method
 * builds a name-plus-signature key, puts any arguments into a stack-allocated JniArgumentValue
 * buffer, and calls through the shared static _members table. Object results are wrapped with
 * GetObject, which takes over the returned local reference. Object arguments are passed as raw
 * handles, with GC.KeepAlive in a finally block so the managed wrapper outlives the call. String
 * arguments become temporary Java strings that are deleted in finally, even when the call throws.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.Capture.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Capture.Platform.Android;


//
// Java callable wrappers.
//

partial class BarcodeCaptureProxy
{
  public unsafe DataCaptureContextProxy? DataCaptureContext {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1480
    // and https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1418.
    [Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
    get {
      // The key is the Java method name and its JNI signature joined by a dot; _members resolves
      // the method ID from it and caches it.
      const string __id = "getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;";
      // The abstract invoker dispatches to whatever class the Java object actually is.
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      // TransferLocalRef hands the returned local reference to the wrapper so it is released, not
      // kept open; a zero handle yields null.
      return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Capture.Platform.Android.DataCaptureContextProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
  }

  public unsafe bool Enabled {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1382.
    [Register ("isEnabled", "()Z", "")]
    get {
      const string __id = "isEnabled.()Z";
      // The Java boolean comes back as a C# bool directly, so there is no wrapper to create and no
      // reference to release.
      var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
      return __rm;
    }
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1021.
    [Register ("setEnabled", "(Z)V", "")]
    set {
      const string __id = "setEnabled.(Z)V";
      // This one-slot argument buffer lives on the stack only for this call, so a set makes no
      // heap allocation.
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // JniArgumentValue(bool) packs the value as a Java boolean, matching the (Z)V signature.
      __args [0] = new JniArgumentValue (value);
      _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    }
  }

  public unsafe BarcodeCaptureFeedbackProxy FeedbackProxy {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1480
    // and https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1418.
    [Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
    get {
      const string __id = "getFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;";
      // Unlike the abstract calls, this uses the nonvirtual invoker, which targets getFeedback as
      // declared on the BarcodeCapture class.
      var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
      return Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Feedback.Platform.Android.BarcodeCaptureFeedbackProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1021.
    [Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", "")]
    set {
      const string __id = "setFeedback.(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // A null value goes to Java as a zero (null) handle; otherwise the wrapper's existing
        // handle is passed directly.
        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
      } finally {
        // Keeps value reachable until the call returns; without it the wrapper could be collected,
        // and its handle released, while Java still reads it.
        global::System.GC.KeepAlive (value);
      }
    }
  }

  public unsafe Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy PointOfInterestProxy {
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1480
    // and https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1418.
    [Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
    get {
      const string __id = "getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;";
      var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
      return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Geometry.Platform.Android.PointWithUnitProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }
    // See https://github.com/xamarin/xamarin-android/blob/0dc7014930245eed4f8fcca0ab35576f546d0331/src/Mono.Android/Android.Runtime/JNIEnv.cs##L1021.
    [Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
    set {
      const string __id = "setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        // Uses the same null-to-zero-handle mapping as the feedback setter; the cast reaches
        // Handle through the Java.Lang.Object base.
        __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
      } finally {
        global::System.GC.KeepAlive (value);
      }
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='_session' and count(parameter)=0]"
  [Register ("_session", "()Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;", "")]
  public unsafe BarcodeCaptureSessionProxy _session ()
  {
    const string __id = "_session.()Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;";
    // _session is the Java method name used as it stands; the result is wrapped as a
    // BarcodeCaptureSessionProxy.
    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
    return Java.Lang.Object.GetObject<BarcodeCaptureSessionProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='_setDataCaptureContext' and count(parameter)=1 and parameter[1][@type='DataCaptureContext']]"
  [Register ("_setDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V", "")]
  public unsafe void _setDataCaptureContext (DataCaptureContextProxy? dataCaptureContext)
  {
    const string __id = "_setDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;)V";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // A null context is sent as a null Java reference; this wrapper raises no error for it.
      __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
      _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
    } finally {
      global::System.GC.KeepAlive (dataCaptureContext);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='addListener' and count(parameter)=1 and parameter[1][@type='BarcodeCaptureListener']]"
  [Register ("addListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
  public unsafe void AddListenerProxy (IBarcodeCaptureListenerProxy? listener)
  {
    const string __id = "addListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // The listener arrives as an interface, so it is cast to Java.Lang.Object to reach its
      // handle; the cast throws InvalidCastException for an implementation that is not a Java
      // peer.
      __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    } finally {
      global::System.GC.KeepAlive (listener);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='BarcodeCaptureSettings']]"
  [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V", "")]
  public unsafe void ApplySettingsProxy (BarcodeCaptureSettingsProxy settings)
  {
    // This overload has no completion callback, so the caller cannot tell from here when the
    // settings take effect.
    const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    } finally {
      global::System.GC.KeepAlive (settings);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='applySettings' and count(parameter)=2 and parameter[1][@type='BarcodeCaptureSettings'] and parameter[2][@type='Runnable']]"
  [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V", "")]
  public unsafe void ApplySettingsProxy (BarcodeCaptureSettingsProxy settings, Java.Lang.IRunnable? whenDone)
  {
    // This overload takes a completion callback: whenDone is passed to Java as a Runnable, and
    // ApplySettingsAsync uses it to complete its task.
    const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
      // A null whenDone is sent as a null Runnable.
      __args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    } finally {
      global::System.GC.KeepAlive (settings);
      global::System.GC.KeepAlive (whenDone);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='createRecommendedCameraSettings' and count(parameter)=0]"
  [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
  public static unsafe Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy CreateRecommendedCameraSettingsProxy ()
  {
    const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;";
    // This is a static call with no instance and no arguments, looked up on the BarcodeCapture
    // class through _members.StaticMethods.
    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
    return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.Platform.Android.CameraSettingsProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='forDataCaptureContext' and count(parameter)=2 and parameter[1][@type='DataCaptureContext'] and parameter[2][@type='BarcodeCaptureSettings']]"
  [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
  public static unsafe BarcodeCaptureProxy CreateProxy (DataCaptureContextProxy? dataCaptureContext, BarcodeCaptureSettingsProxy settings)
  {
    // Builds a new Java BarcodeCapture from a context and settings and wraps the returned object
    // as this proxy type through its (IntPtr, JniHandleOwnership) constructor.
    const string __id = "forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
      __args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
      var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
      return Java.Lang.Object.GetObject<BarcodeCaptureProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    } finally {
      global::System.GC.KeepAlive (dataCaptureContext);
      global::System.GC.KeepAlive (settings);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='fromJson' and count(parameter)=2 and parameter[1][@type='DataCaptureContext'] and parameter[2][@type='String']]"
  [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
  public static unsafe BarcodeCaptureProxy? FromJson (DataCaptureContextProxy? dataCaptureContext, string jsonData)
  {
    const string __id = "fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;";
    // Creates a Java string local reference holding jsonData; the finally block deletes it even if
    // the Java call throws.
    IntPtr native_jsonData = JNIEnv.NewString (jsonData);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [2];
      __args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataCaptureContext).Handle);
      __args [1] = new JniArgumentValue (native_jsonData);
      var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
      // Returns null when Java returns null, which matches the nullable return type.
      return Java.Lang.Object.GetObject<BarcodeCaptureProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    } finally {
      // Frees the temporary string reference, since the JNI call is finished with it by this
      // point.
      JNIEnv.DeleteLocalRef (native_jsonData);
      global::System.GC.KeepAlive (dataCaptureContext);
    }
  }

  /// <summary>
  /// All proxies of this class share this table: it binds the Java class name to the managed type
  /// and caches the method IDs found by the __id keys, and it is initialized before its first use.
  /// </summary>
  private static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCapture", typeof (BarcodeCaptureProxy));

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='removeListener' and count(parameter)=1 and parameter[1][@type='BarcodeCaptureListener']]"
  [Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
  public unsafe void RemoveListenerProxy (IBarcodeCaptureListenerProxy? listener)
  {
    const string __id = "removeListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V";
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      // BarcodeCaptureProxy.RemoveListener looks up the stored redirector, so the same object that
      // was added is the one passed here.
      __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    } finally {
      global::System.GC.KeepAlive (listener);
    }
  }

  // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.capture']/class[@name='BarcodeCapture']/method[@name='updateFromJson' and count(parameter)=1 and parameter[1][@type='String']]"
  [Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
  public unsafe void UpdateFromJson (string jsonData)
  {
    const string __id = "updateFromJson.(Ljava/lang/String;)V";
    // Handles the temporary string the same way as FromJson; there is no object argument, so
    // nothing needs KeepAlive.
    IntPtr native_jsonData = JNIEnv.NewString (jsonData);
    try {
      JniArgumentValue* __args = stackalloc JniArgumentValue [1];
      __args [0] = new JniArgumentValue (native_jsonData);
      _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
    } finally {
      JNIEnv.DeleteLocalRef (native_jsonData);
    }
  }
}
