/*
 * Managed peer for the Java barcode-check feedback object, which holds its JNI handle and calls
 * Java getters, setters and constructors through the _members table. Scanned and Tapped hand out
 * managed Feedback wrappers. A setter pushes the wrapper's FeedbackProxy into Java through
 * ScannedProxy or TappedProxy and caches the wrapper, while a getter returns the cache or, on
 * first read, wraps whatever Java currently holds. DefaultFeedbackProxy calls Java's static
 * defaultFeedback, and the parameterless constructor creates a new Java instance.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Check.Feedback.Internals;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Check.Feedback.Platform.Android
{
    [Register("com/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback", 
        DoNotGenerateAcw = true)]
    internal sealed class BarcodeCheckFeedbackProxy : Java.Lang.Object, IBarcodeCheckFeedback, IOwner<BarcodeCheckFeedback>
    {
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public BarcodeCheckFeedback? Owner
        {
            get;
            set;
        }

        /// <summary>
        /// Cached wrappers, so a getter returns the same Feedback object that was last set instead
        /// of a new wrapper on each read.
        /// </summary>
        private DataCapture.Core.Common.Feedback.Feedback? scannedFeedback;
        private DataCapture.Core.Common.Feedback.Feedback? tappedFeedback;
        
        public DataCapture.Core.Common.Feedback.Feedback Scanned
        {
            get => scannedFeedback ??= new DataCapture.Core.Common.Feedback.Feedback(ScannedProxy);
            set
            {
                // The cast requires the Feedback's implementation to be a FeedbackProxy, or it
                // throws InvalidCastException. Java is updated before the cache, so if either step
                // throws, the cached wrapper keeps its old value.
                ScannedProxy = (FeedbackProxy) value.Implementation;
                scannedFeedback = value;
            }
        }

        public DataCapture.Core.Common.Feedback.Feedback Tapped
        {
            get => tappedFeedback ??= new DataCapture.Core.Common.Feedback.Feedback(TappedProxy);
            set
            {
                TappedProxy = (FeedbackProxy) value.Implementation;
                tappedFeedback = value;
            }
        }

        public override JniPeerMembers JniPeerMembers => _members;

        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when an existing Java handle is wrapped, for example by GetObject, so no new Java
        /// object is created.
        /// </summary>
        internal BarcodeCheckFeedbackProxy(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        [Register(".ctor", "()V", "")]
        public unsafe BarcodeCheckFeedbackProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle that is already attached means the Java object exists, so creation is
            // skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object through its no-argument constructor, and TransferLocalRef
            // lets this peer take over the returned local reference.
            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        public static unsafe BarcodeCheckFeedbackProxy DefaultFeedbackProxy {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;", "")]
            get => Java.Lang.Object.GetObject<BarcodeCheckFeedbackProxy>(_members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe FeedbackProxy? ScannedProxy {
            [Register("getScanned", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                // The nonvirtual call runs this Java class's getScanned directly rather than any
                // override.
                return Java.Lang.Object.GetObject<FeedbackProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getScanned.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setScanned", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is passed to Java as a zero handle.
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setScanned.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                } finally {
                    // Keeps value reachable until the Java call returns, so its handle stays valid
                    // during the call.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe FeedbackProxy? TappedProxy {
            [Register("getTapped", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                // Same pattern as ScannedProxy, applied to the Java tapped feedback.
                return Java.Lang.Object.GetObject<FeedbackProxy>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getTapped.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register("setTapped", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    // Calls setTapped with a single argument from a stack-allocated array, where a
                    // null value becomes a zero handle.
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setTapped.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Binds the Java class name to this type; every method invocation and the ThresholdClass
        /// handle above go through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/check/feedback/BarcodeCheckFeedback", typeof (BarcodeCheckFeedbackProxy));
    }
}
