/*
 * Wraps a Java SparkScanSession reached through JNI and exposes its frame sequence id, its newly
 * recognized barcode and a reset call. Instances come only from existing Java references through
 * the internal constructor; no Java-side constructor is bound. Each call uses abstract-method
 * invocation, so Java dispatches it to the runtime class of the session object.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Data.Platform.Android;
using Evsanix.DataCapture.Barcode.Spark.Capture.Internals;
using Evsanix.DataCapture.Common.Internals;
using AndroidView = Android.Views.View;
using AndroidViewGroup = Android.Views.ViewGroup;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Platform.Android
{
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", DoNotGenerateAcw = true)]
    internal sealed class SparkScanSessionProxy : Java.Lang.Object, 
        ISparkScanSession,
        IOwner<SparkScanSession>
    {
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", typeof(SparkScanSessionProxy));

        public SparkScanSession Owner { get; set; }

        /// <summary>
        /// Wraps the Java barcode in a new managed Barcode on every read, and yields null when no
        /// barcode was newly recognized.
        /// </summary>
        public Barcode.Data.Barcode NewlyRecognizedBarcode => 
            NewlyRecognizedBarcodeProxy == null ? null : new Barcode.Data.Barcode(NewlyRecognizedBarcodeProxy);

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The only constructor. The session is always created on the Java side and then wrapped
        /// here.
        /// </summary>
        internal SparkScanSessionProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get => _members.InstanceMethods.InvokeAbstractInt64Method("getFrameSequenceId.()J", this, null);
        }

        public unsafe BarcodeProxy NewlyRecognizedBarcodeProxy
        {
            [Register("getNewlyRecognizedBarcode", "()Lcom/evsanix/datacapture/barcode/data/Barcode;", "")]
            get
            {
                var reference = _members.InstanceMethods.InvokeAbstractObjectMethod(
                    "getNewlyRecognizedBarcode.()Lcom/evsanix/datacapture/barcode/data/Barcode;", this, null);
                // Takes ownership of the returned local reference; a Java null becomes null.
                return GetObject<BarcodeProxy>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset()
        {
            // Forwarded to the Java session with no arguments.
            _members.InstanceMethods.InvokeAbstractVoidMethod("reset.()V", this, null);
        }
    }
}
