/*
 * Binds Java spark scan barcode feedback objects into .NET on Android through JNI, and connects
 * them to managed feedback types. The abstract SparkScanBarcodeFeedbackProxy wraps the Java base
 * class and its two static default feedback getters. Its nested ErrorProxy and SuccessProxy create
 * Java instances through JNI constructor calls and read their values back through getters.
 * SparkScanBarcodeSuccessFeedbackProxy owns a SuccessProxy and turns managed Color, Brush and
 * Feedback values into the JNI arguments it needs. SparkScanFeedbackDelegateRedirector is a Java
 * object the Java side can call: it wraps each barcode, asks a managed delegate for feedback, and
 * hands back the Java proxy behind the answer.
 */
using System;
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback.Internal;
using Evsanix.DataCapture.Common.Internals;
using Evsanix.DataCapture.Core.Common.Feedback.Platform.Android;
using Evsanix.DataCapture.Core.UI.Style;
using Evsanix.DataCapture.Core.UI.Style.Internals;
using Evsanix.DataCapture.Core.UI.Style.Platform.Android;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Platform.Android
{
    /// <summary>
    /// DoNotGenerateAcw tells the Android build not to emit a Java wrapper class, so instances of
    /// this type only ever wrap Java objects of the registered Java class or of its nested
    /// subclasses.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", DoNotGenerateAcw = true)]
    internal abstract class SparkScanBarcodeFeedbackProxy : Java.Lang.Object, ISparkScanBarcodeFeedback, IOwner<SparkScanBarcodeFeedback>
    {
        /// <summary>
        /// Cache of JNI class and method lookups for the Java base class; each nested proxy keeps
        /// its own table so its method IDs resolve against its own Java class rather than this one.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback", typeof(SparkScanBarcodeFeedbackProxy));

        /// <summary>
        /// Set by the managed owner after construction; it holds null until then, despite the
        /// null-forgiving default.
        /// </summary>
        public SparkScanBarcodeFeedback Owner { get; set; } = null!;

        /// <summary>
        /// Raw JNI handle of the Java class, read through the cached member table.
        /// </summary>
        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Returning this type's own member table makes the Java.Lang.Object base look up methods
        /// on the base Java class; the subclasses override it again with their own table.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object runtime which Java class and
        /// managed type this binding stands for.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an existing Java reference; transfer says whether this
        /// wrapper takes over that JNI reference or leaves it with the caller.
        /// </summary>
        protected SparkScanBarcodeFeedbackProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the static Java method with no arguments and wraps the returned reference as a
        /// FeedbackProxy.
        /// </summary>
        public static unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy DefaultErrorFeedbackProxy
        {
            [Register("defaultErrorFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                // The key is the method name, a dot, then the exact JNI signature; the cached
                // method ID is found by this key, so a mismatch with the Java method fails at
                // runtime.
                const string __id = "defaultErrorFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // TransferLocalRef hands the local reference to GetObject, which takes ownership
                // of it, so no separate DeleteLocalRef is needed here.
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Same pattern as the error default, but it calls the success-feedback static method.
        /// </summary>
        public static unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy DefaultSuccessFeedbackProxy
        {
            [Register("defaultSuccessFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get
            {
                const string __id = "defaultSuccessFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Binds the nested Java Error class; its constructors create Java objects of that class
        /// directly.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error", DoNotGenerateAcw = true)]
        internal sealed class ErrorProxy : SparkScanBarcodeFeedbackProxy
        {
            /// <summary>
            /// Separate member table so constructor and getter lookups target the Error class and
            /// not the base class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Error", typeof(ErrorProxy));

            /// <summary>
            /// Hides the base class_ref so callers of ErrorProxy.class_ref get the Error class
            /// handle.
            /// </summary>
            internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an already existing Java Error object without calling a Java constructor.
            /// </summary>
            internal ErrorProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Each public constructor maps to one Java constructor overload by its JNI signature;
            /// the managed argument list must match that signature in order and type.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", "")]
            public unsafe ErrorProxy(string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval resumeCapturingDelay) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // The base constructor is given a zero handle; if a handle is nonetheless already
                // attached, the Java object exists and a second one must not be created.
                if (Handle != IntPtr.Zero)
                    return;

                // Creates a Java string as a local reference; it must be freed explicitly, which
                // the finally block does even when creation throws.
                var native_message = JNIEnv.NewString(message);
                try
                {
                    // Arguments live on the stack for the duration of the JNI call; index order
                    // follows the signature: message string, then TimeInterval.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(native_message);
                    // A null delay becomes a null Java reference instead of throwing on the Handle
                    // access.
                    __args[1] = new JniArgumentValue(resumeCapturingDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    // StartCreateInstance creates the Java object, and SetHandle attaches its
                    // reference to this wrapper before FinishCreateInstance, which acts on this
                    // instance and so needs the handle in place.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V", this, __args);
                }
                finally
                {
                    // GC.KeepAlive keeps the managed wrapper reachable until the JNI call has
                    // returned, so its Java handle cannot be released while Java is still using
                    // the argument.
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                }
            }

            /// <summary>
            /// Adds the visual feedback color as a raw int, matching the Java int parameter in the
            /// signature.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", "")]
            public unsafe ErrorProxy(string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval resumeCapturingDelay, int visualFeedbackColor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var native_message = JNIEnv.NewString(message);
                try
                {
                    // Three slots: message, delay, then the int color, which is passed by value
                    // and needs no reference cleanup.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(native_message);
                    __args[1] = new JniArgumentValue(resumeCapturingDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    __args[2] = new JniArgumentValue(visualFeedbackColor);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                }
            }

            /// <summary>
            /// Adds a Brush after the color; a null brush is sent as a null Java reference.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            public unsafe ErrorProxy(string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval resumeCapturingDelay, int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var native_message = JNIEnv.NewString(message);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                    __args[0] = new JniArgumentValue(native_message);
                    __args[1] = new JniArgumentValue(resumeCapturingDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    __args[2] = new JniArgumentValue(visualFeedbackColor);
                    // The brush handle is read from the managed wrapper, so that wrapper is kept
                    // alive in the finally block below.
                    __args[3] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((global::Java.Lang.Object)brush).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                    GC.KeepAlive(brush);
                }
            }

            /// <summary>
            /// Widest overload: message, delay, color, brush and a core Feedback object, each
            /// reference argument allowed to be null.
            /// </summary>
            [Register(".ctor", "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            public unsafe ErrorProxy(string message, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval resumeCapturingDelay, int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy feedback) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var native_message = JNIEnv.NewString(message);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                    __args[0] = new JniArgumentValue(native_message);
                    __args[1] = new JniArgumentValue(resumeCapturingDelay == null ? IntPtr.Zero : ((global::Java.Lang.Object)resumeCapturingDelay).Handle);
                    __args[2] = new JniArgumentValue(visualFeedbackColor);
                    __args[3] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((global::Java.Lang.Object)brush).Handle);
                    // A null feedback is sent as a null Java reference, like the delay and brush.
                    __args[4] = new JniArgumentValue(feedback == null ? IntPtr.Zero : ((global::Java.Lang.Object)feedback).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_message);
                    GC.KeepAlive(resumeCapturingDelay);
                    GC.KeepAlive(brush);
                    // Every reference argument gets a KeepAlive; the int color needs none.
                    GC.KeepAlive(feedback);
                }
            }

            /// <summary>
            /// Getters call the Java getter nonvirtually on the Error class and wrap the returned
            /// local reference, taking ownership of it.
            /// </summary>
            public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushProxy
            {
                [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
                get
                {
                    const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy FeedbackProxy
            {
                [Register("getFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
                get
                {
                    const string __id = "getFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// JNIEnv.GetString converts the Java string to a managed string and, with
            /// TransferLocalRef, releases the local reference.
            /// </summary>
            public unsafe string MessageProxy
            {
                [Register("getMessage", "()Ljava/lang/String;", "")]
                get
                {
                    const string __id = "getMessage.()Ljava/lang/String;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            public unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval ResumeCapturingDelayProxy
            {
                [Register("getResumeCapturingDelay", "()Lcom/evsanix/datacapture/core/time/TimeInterval;", "")]
                get
                {
                    const string __id = "getResumeCapturingDelay.()Lcom/evsanix/datacapture/core/time/TimeInterval;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.Platform.Android.TimeInterval>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// The Java int comes back directly, so there is no reference to wrap or release.
            /// </summary>
            public unsafe int VisualFeedbackColorProxy
            {
                [Register("getVisualFeedbackColor", "()I", "")]
                get
                {
                    const string __id = "getVisualFeedbackColor.()I";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                    return __rm;
                }
            }
        }

        /// <summary>
        /// Binds the nested Java Success class; unlike Error it carries no message or resume delay,
        /// only color, brush and feedback.
        /// </summary>
        [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success", DoNotGenerateAcw = true)]
        internal sealed class SuccessProxy : SparkScanBarcodeFeedbackProxy
        {
            /// <summary>
            /// Own member table so lookups resolve against the Success class.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanBarcodeFeedback$Success", typeof(SuccessProxy));

            internal static new nint class_ref => _members.JniPeerType.PeerReference.Handle;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            protected override global::System.Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an existing Java Success object without calling a Java constructor.
            /// </summary>
            internal SuccessProxy(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// No-argument Java constructor; a null argument pointer is passed because the
            /// signature takes nothing.
            /// </summary>
            [Register(".ctor", "()V", "")]
            public unsafe SuccessProxy() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                var __r = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), null);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }

            [Register(".ctor", "(I)V", "")]
            public unsafe SuccessProxy(int visualFeedbackColor) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // Only an int is passed, so no local reference or KeepAlive is needed and the body
                // needs no try/finally.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(visualFeedbackColor);
                var __r = _members.InstanceMethods.StartCreateInstance("(I)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(I)V", this, __args);
            }

            [Register(".ctor", "(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", "")]
            public unsafe SuccessProxy(int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // The try exists only so the brush wrapper stays alive until the JNI constructor
                // call has finished.
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                    __args[0] = new JniArgumentValue(visualFeedbackColor);
                    // A null brush becomes a null Java reference.
                    __args[1] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((global::Java.Lang.Object)brush).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(ILcom/evsanix/datacapture/core/ui/style/Brush;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(brush);
                }
            }

            /// <summary>
            /// Color, brush and feedback overload; both reference arguments may be null and both
            /// are kept alive until the call returns.
            /// </summary>
            [Register(".ctor", "(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            public unsafe SuccessProxy(int visualFeedbackColor, global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy brush, global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy feedback) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                    __args[0] = new JniArgumentValue(visualFeedbackColor);
                    __args[1] = new JniArgumentValue(brush == null ? IntPtr.Zero : ((global::Java.Lang.Object)brush).Handle);
                    __args[2] = new JniArgumentValue(feedback == null ? IntPtr.Zero : ((global::Java.Lang.Object)feedback).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance("(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this.GetType(), __args);
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance("(ILcom/evsanix/datacapture/core/ui/style/Brush;Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", this, __args);
                }
                finally
                {
                    GC.KeepAlive(brush);
                    GC.KeepAlive(feedback);
                }
            }

            /// <summary>
            /// Reads the brush back from the Java object through a nonvirtual call on the Success
            /// class.
            /// </summary>
            public unsafe global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy BrushProxy
            {
                [Register("getBrush", "()Lcom/evsanix/datacapture/core/ui/style/Brush;", "")]
                get
                {
                    const string __id = "getBrush.()Lcom/evsanix/datacapture/core/ui/style/Brush;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Platform.Android.BrushProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            public unsafe global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy FeedbackProxy
            {
                [Register("getFeedback", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
                get
                {
                    const string __id = "getFeedback.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null);
                    return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Feedback.Platform.Android.FeedbackProxy>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Returns the Java int color as is; the managed wrapper turns it into a Color.
            /// </summary>
            public unsafe int VisualFeedbackColorProxy
            {
                [Register("getVisualFeedbackColor", "()I", "")]
                get
                {
                    const string __id = "getVisualFeedbackColor.()I";
                    var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
                    return __rm;
                }
            }
        }
    }

    /// <summary>
    /// Managed-facing success feedback backed by one Java Success object; every value it exposes is
    /// read back from that object or from fields stored when it was built.
    /// </summary>
    internal class SparkScanBarcodeSuccessFeedbackProxy :
        ISparkScanBarcodeSuccessFeedback,
        IOwner<SparkScanBarcodeSuccessFeedback>
    {
        /// <summary>
        /// Created once in the constructor and never replaced; GetProxy returns this same instance.
        /// </summary>
        private readonly SparkScanBarcodeFeedbackProxy.SuccessProxy proxyInstance;
        /// <summary>
        /// Brush cache: set only by the four-argument constructor, otherwise filled on first read
        /// of Brush.
        /// </summary>
        private Brush? brush;
        /// <summary>
        /// Only the four-argument constructor assigns this; with the other constructors it stays
        /// null and the Feedback property returns null.
        /// </summary>
        private readonly global::Evsanix.DataCapture.Core.Common.Feedback.Feedback feedback;

        public SparkScanBarcodeSuccessFeedback Owner { get; set; } = null!;

        /// <summary>
        /// Converts the Java int to a new Android Color on each read; the int holds the packed ARGB
        /// value passed in by the constructors.
        /// </summary>
        public Color VisualFeedbackColor => new(proxyInstance.VisualFeedbackColorProxy);

        /// <summary>
        /// First read wraps the Java brush in a new managed Brush and caches it; when built with
        /// the three-argument constructor the cache is empty, so this returns a new wrapper rather
        /// than the Brush the caller passed.
        /// </summary>
        public Brush Brush => (brush ??= new Brush((IBrush)proxyInstance.BrushProxy));

        public global::Evsanix.DataCapture.Core.Common.Feedback.Feedback Feedback => feedback;

        /// <summary>
        /// Uses the Java no-argument constructor, so the color, brush and feedback come from the
        /// Java object itself.
        /// </summary>
        public SparkScanBarcodeSuccessFeedbackProxy()
        {
            proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy();
        }

        public SparkScanBarcodeSuccessFeedbackProxy(Color visualFeedbackColor)
        {
            // ToArgb packs the color into the int that the Java constructor expects.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb());
        }

        public SparkScanBarcodeSuccessFeedbackProxy(Color visualFeedbackColor, Brush brush)
        {
            // The cast throws InvalidCastException if the brush's Implementation is not a
            // BrushProxy; a null brush throws before the Java constructor is reached.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb(), (BrushProxy)brush.Implementation);
        }

        public SparkScanBarcodeSuccessFeedbackProxy(Color visualFeedbackColor, Brush brush, global::Evsanix.DataCapture.Core.Common.Feedback.Feedback? feedback)
        {
            // feedback?.Implementation as FeedbackProxy yields null when feedback is null or its
            // implementation is another type, and that null reaches Java as a null reference.
            proxyInstance = new SparkScanBarcodeFeedbackProxy.SuccessProxy(visualFeedbackColor.ToArgb(),
                                    (BrushProxy)brush.Implementation,
                                    feedback?.Implementation as FeedbackProxy);
            // Storing the caller's Brush here means later Brush reads return this instance instead
            // of wrapping the Java brush.
            this.brush = brush;
            this.feedback = feedback!;
        }

        /// <summary>
        /// Gives the redirector the Java-backed object so it can be returned straight to the Java
        /// side.
        /// </summary>
        public SparkScanBarcodeFeedbackProxy GetProxy()
        {
            return proxyInstance;
        }
    }

    /// <summary>
    /// Extends Java.Lang.Object so it can be handed to Java as the feedback delegate, forwarding
    /// each call to a managed ISparkScanFeedbackDelegate.
    /// </summary>
    internal class SparkScanFeedbackDelegateRedirector : Java.Lang.Object, ISparkScanFeedbackDelegateProxy
    {
        /// <summary>
        /// The managed delegate every Java call is forwarded to; fixed at construction.
        /// </summary>
        private readonly ISparkScanFeedbackDelegate redirector;

        public SparkScanFeedbackDelegateRedirector(ISparkScanFeedbackDelegate redirector)
        {
            this.redirector = ArgumentValidation.RequireNotNull(redirector, nameof(redirector));
        }

        /// <summary>
        /// Called from Java for each barcode; the return value is the Java feedback object to use,
        /// or null.
        /// </summary>
        public SparkScanBarcodeFeedbackProxy? GetFeedbackForBarcode(global::Evsanix.DataCapture.Barcode.Data.Platform.Android.BarcodeProxy barcode)
        {
            // Wraps the Java barcode in a new managed Barcode on every call before asking the
            // managed delegate.
            SparkScanBarcodeFeedback? feedback = redirector.GetFeedbackForBarcode(new global::Evsanix.DataCapture.Barcode.Data.Barcode(barcode));
            // A null answer from the delegate is passed on to Java as a null reference.
            if (feedback == null)
                return null;

            // Error feedback is matched first, then success; if either one's implementation is not
            // the expected proxy type, the as cast gives null and null goes back to Java. Any
            // other subclass throws ArgumentException out of this callback.
            return feedback switch
            {
                SparkScanBarcodeErrorFeedback errorSparkScanBarcodeFeedback
                    => (errorSparkScanBarcodeFeedback.Implementation as SparkScanBarcodeErrorFeedbackProxy)?.GetProxy(),
                SparkScanBarcodeSuccessFeedback successSparkScanBarcodeFeedback
                    => (successSparkScanBarcodeFeedback.Implementation as SparkScanBarcodeSuccessFeedbackProxy)?.GetProxy(),
                _ => throw new ArgumentException($"Not supported type: {feedback.GetType().Name}. " +
                                                 $"Only SparkScanBarcodeSuccessFeedback or SparkScanBarcodeErrorFeedback are supported.")
            };
        }
    }
}
