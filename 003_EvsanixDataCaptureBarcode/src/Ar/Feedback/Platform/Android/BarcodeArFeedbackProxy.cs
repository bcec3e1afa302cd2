/*
 * Wraps the Java BarcodeArFeedback class so managed code can read and replace the feedback used on
 * scan and on tap. Scanned and Tapped expose managed Feedback objects that are cached in fields.
 * Behind them, ScannedProxy and TappedProxy call the Java getters and setters through JNI using
 * the static _members table. An OwnershipHandler links this proxy to its managed BarcodeArFeedback
 * owner through the explicit IOwnedBy interface. Instances come from the parameterless
 * constructor, which creates a new Java object, from DefaultFeedbackProxy, or from the handle
 * constructor used when an existing Java reference is wrapped.
 */
namespace Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android
{
    using System;
    using System.Diagnostics.CodeAnalysis;

    using global::Android.Runtime;

    using Evsanix.DataCapture.Barcode.Ar.Feedback.Internals;
    using Evsanix.DataCapture.Common;
    using Evsanix.DataCapture.Common.Internals;
    using Evsanix.DataCapture.Core.Common.Feedback;
    using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

    using Java.Interop;

    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced; this type only binds the
    /// existing Java class named here.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback", DoNotGenerateAcw=true)]
    internal sealed class BarcodeArFeedbackProxy : Java.Lang.Object, IBarcodeArFeedback, IOwnedBy<BarcodeArFeedback>
    {
        private readonly OwnershipHandler<BarcodeArFeedback> ownershipHandler = new OwnershipHandler<BarcodeArFeedback>();

        public BarcodeArFeedback Owner
        {
            get { return ownershipHandler.Owner; }
        }

        void IOwnedBy<BarcodeArFeedback>.SetOwner(BarcodeArFeedback owner)
        {
            ownershipHandler.SetOwner(owner);
        }

        /// <summary>
        /// The first Scanned read wraps the current Java value and stores it here. Later reads
        /// return this cached object without calling Java, so a change made on the Java side after
        /// that is not reflected.
        /// </summary>
        private Feedback scannedFeedback;
        public Feedback Scanned
        {
            get { return scannedFeedback ?? (scannedFeedback = new Feedback(ScannedProxy)); }
            set
            {
                // The Java object is updated before the cache, so the cache changes only if the
                // JNI call returns normally. The cast requires value.Implementation to be a
                // FeedbackProxy.
                ScannedProxy = (FeedbackProxy)value.Implementation;
                scannedFeedback = value;
            }
        }

        private Feedback tappedFeedback;
        public Feedback Tapped
        {
            // Follows the same caching rule as Scanned, backed by TappedProxy.
            get { return tappedFeedback ?? (tappedFeedback = new Feedback(TappedProxy)); }
            set
            {
                TappedProxy = (FeedbackProxy)value.Implementation;
                tappedFeedback = value;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// The handle of the Java class reference; it is shared by all instances because _members
        /// is static.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
        /// and managed type this binding represents.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Looks up the Java class by name; each member is then resolved through the JNI name and
        /// signature in its __id string.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback", typeof (BarcodeArFeedbackProxy));

        /// <summary>
        /// Wraps an existing Java reference; transfer says whether this peer takes over that JNI
        /// reference.
        /// </summary>
        internal BarcodeArFeedbackProxy (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/constructor[@name='BarcodeArFeedback' and count(parameter)=0]"
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BarcodeArFeedbackProxy () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already bound to this peer, so a second one
            // is not created.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "()V";
            // StartCreateInstance locates the ()V constructor for the runtime type, SetHandle
            // takes over the returned local reference, and FinishCreateInstance runs the
            // constructor; these three steps depend on this order.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        public static unsafe BarcodeArFeedbackProxy DefaultFeedbackProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/method[@name='defaultFeedback' and count(parameter)=0]"
            [global::Android.Runtime.Register ("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;", "")]
            get {
                // Calls the static Java defaultFeedback() on every read. The returned local
                // reference is handed to GetObject, which yields the managed peer for that Java
                // object.
                const string __id = "defaultFeedback.()Lcom/evsanix/datacapture/barcode/ar/feedback/BarcodeArFeedback;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Ar.Feedback.Platform.Android.BarcodeArFeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }

        public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy ScannedProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/method[@name='getScanned' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getScanned", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                const string __id = "getScanned.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                try {
                    // Calls the Java getScanned directly (nonvirtual dispatch), and the
                    // FeedbackProxy peer takes over the returned local reference.
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/method[@name='setScanned' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
            [global::Android.Runtime.Register ("setScanned", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setScanned.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null value is sent to Java as a null reference.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the JNI call has finished, so its Java handle
                    // stays valid during the call.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy TappedProxy {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/method[@name='getTapped' and count(parameter)=0]"
            [global::Android.Runtime.Register ("getTapped", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get {
                // Mirrors ScannedProxy exactly, using the Java getTapped and setTapped methods
                // instead.
                const string __id = "getTapped.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                try {
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                    return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.ar.feedback']/class[@name='BarcodeArFeedback']/method[@name='setTapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.common.feedback.Feedback']]"
            [global::Android.Runtime.Register ("setTapped", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set {
                const string __id = "setTapped.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }
    }
}
