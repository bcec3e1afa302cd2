/*
 * Wraps a Java SparkScanBarcodeFeedback handle as a SparkScanBarcodeFeedbackProxy. It adds only a
 * JNI peer table bound to that Java class name, and it reports this invoker as its managed type.
 * All other behavior comes from the base proxy.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", DoNotGenerateAcw=true)]
internal class SparkScanBarcodeFeedbackProxyInvoker : Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android.SparkScanBarcodeFeedbackProxy {
    /// <summary>
    /// Passes the handle and ownership to the base unchanged; unlike the delegate invoker, it does
    /// no Java type check here.
    /// </summary>
    public SparkScanBarcodeFeedbackProxyInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }

    static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", typeof (SparkScanBarcodeFeedbackProxyInvoker));

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
        get {return _members;}
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        // Returns the type given to _members, which is this invoker class and not the base proxy.
        get {return _members.ManagedPeerType;}
    }
}
}
