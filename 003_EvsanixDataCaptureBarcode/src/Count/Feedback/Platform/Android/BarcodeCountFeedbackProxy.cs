/*
 * Managed peer of the Java barcode count feedback, which holds a success and a failure Feedback.
 * Success and Failure cache public Feedback wrappers in fields and sit on top of JNI getters and
 * setters for the native Feedback objects. Reads wrap the native value lazily on first access.
 * Writes push the new native Feedback to Java first and then replace the cache. The class also
 * exposes the Java default instance and converts feedback to and from JSON through static and
 * instance JNI calls.
 */
namespace Evsanix.DataCapture.Barcode.Count.Feedback.Platform.Android {
    using Evsanix.DataCapture.Core.Common.Feedback;
    using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;

    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", DoNotGenerateAcw=true)]
    internal sealed class BarcodeCountFeedbackProxy : global::Java.Lang.Object, Evsanix.DataCapture.Barcode.Count.Feedback.Internals.IBarcodeCountFeedback {
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback", typeof(BarcodeCountFeedbackProxy));

        /// <summary>
        /// Null until the matching property is first read or assigned. After that, reads return
        /// this wrapper without calling getSuccess or getFailure again.
        /// </summary>
        private Evsanix.DataCapture.Core.Common.Feedback.Feedback? successFeedback;
        private Evsanix.DataCapture.Core.Common.Feedback.Feedback? failureFeedback;

        public BarcodeCountFeedback Owner { get; set; }

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
        {
            get
            {
                // On the first read, the native Feedback is fetched from Java and wrapped. Later
                // reads return the same wrapper object.
                if (this.successFeedback == null)
                {
                    this.successFeedback = new Evsanix.DataCapture.Core.Common.Feedback.Feedback(this.SuccessProxy);
                }
                return this.successFeedback;
            }
            set
            {
                // The cast requires the Feedback's implementation to be the Android FeedbackProxy,
                // and any other implementation throws InvalidCastException. The native setter runs
                // before the cache update, so if the JNI call throws, the previous wrapper stays
                // cached.
                this.SuccessProxy = (FeedbackProxy)value.Implementation;
                this.successFeedback = value;
            }
        }

        public Evsanix.DataCapture.Core.Common.Feedback.Feedback Failure
        {
            get
            {
                if (this.failureFeedback == null)
                {
                    this.failureFeedback = new Evsanix.DataCapture.Core.Common.Feedback.Feedback(this.FailureProxy);
                }
                return this.failureFeedback;
            }
            set
            {
                // Same order as Success: the Java object is updated first, and then the cache is
                // updated.
                this.FailureProxy = (FeedbackProxy)value.Implementation;
                this.failureFeedback = value;
            }
        }

        /// <summary>
        /// JNI handle of the Java class, which the binding layer uses for class-level lookups.
        /// </summary>
        internal static global::System.IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. Here, transfer decides whether this wrapper owns the JNI
        /// reference.
        /// </summary>
        internal BarcodeCountFeedbackProxy(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BarcodeCountFeedbackProxy() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A non-zero handle means a Java peer is already attached to this instance, so no
            // second Java object is created.
            if (this.Handle != global::System.IntPtr.Zero)
            {
                return;
            }
            // StartCreateInstance allocates the Java object, and SetHandle makes this wrapper own
            // its local reference. FinishCreateInstance then runs the Java no-argument constructor
            // on it, so the handle must be set before that call.
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, this.GetType(), null);
            this.SetHandle(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Static getter that calls Java's defaultFeedback on every read and wraps the result. It
        /// does not reuse an earlier instance.
        /// </summary>
        public static unsafe BarcodeCountFeedbackProxy DefaultFeedbackProxy
        {
            [global::Android.Runtime.Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
            get
            {
                global::Java.Interop.JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", null);
                return global::Java.Lang.Object.GetObject<BarcodeCountFeedbackProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
        }

        public unsafe FeedbackProxy FailureProxy
        {
            [global::Android.Runtime.Register("getFailure", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                // Nonvirtual invocation calls this Java class's getFailure directly. The wrapped
                // result is a FeedbackProxy whose local reference the wrapper takes over.
                global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getFailure.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
                return global::Java.Lang.Object.GetObject<FeedbackProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register("setFailure", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                try
                {
                    global::Java.Interop.JniArgumentValue* arguments = stackalloc global::Java.Interop.JniArgumentValue[1];
                    // A null value is sent as a zero handle, which Java receives as null.
                    arguments[0] = new global::Java.Interop.JniArgumentValue(value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setFailure.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, arguments);
                }
                finally
                {
                    // Keeps the managed wrapper reachable until the JNI call returns, so its Java
                    // reference is not released during the call.
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        public unsafe FeedbackProxy SuccessProxy
        {
            [global::Android.Runtime.Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null);
                return global::Java.Lang.Object.GetObject<FeedbackProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            [global::Android.Runtime.Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set
            {
                try
                {
                    // One-slot argument array on the stack, holding the handle of the native
                    // Feedback passed to setSuccess.
                    global::Java.Interop.JniArgumentValue* arguments = stackalloc global::Java.Interop.JniArgumentValue[1];
                    arguments[0] = new global::Java.Interop.JniArgumentValue(value == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, arguments);
                }
                finally
                {
                    global::System.GC.KeepAlive(value);
                }
            }
        }

        [global::Android.Runtime.Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", "")]
        public static unsafe BarcodeCountFeedbackProxy FromJson(string json)
        {
            // Creates a Java string local reference from the JSON text. The finally block deletes
            // it even when the Java call throws.
            global::System.IntPtr nativeJson = global::Android.Runtime.JNIEnv.NewString(json);
            try
            {
                global::Java.Interop.JniArgumentValue* arguments = stackalloc global::Java.Interop.JniArgumentValue[1];
                arguments[0] = new global::Java.Interop.JniArgumentValue(nativeJson);
                global::Java.Interop.JniObjectReference reference = _members.StaticMethods.InvokeObjectMethod("fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/count/feedback/BarcodeCountFeedback;", arguments);
                // The Java fromJson result is wrapped as a new BarcodeCountFeedbackProxy that owns
                // the returned local reference.
                return global::Java.Lang.Object.GetObject<BarcodeCountFeedbackProxy>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        [global::Android.Runtime.Register("toJson", "()Ljava/lang/String;", "")]
        public unsafe string ToJson()
        {
            global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod("toJson.()Ljava/lang/String;", this, null);
            // GetString copies the Java string into a managed string and, with TransferLocalRef,
            // frees the JNI reference afterwards.
            return global::Android.Runtime.JNIEnv.GetString(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
        }
    }
}
